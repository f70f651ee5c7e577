/*
 * Xamarin.Forms page whose layout comes entirely from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.BatchApprove
{
    public partial class OABatchApprovePage:ContentPage
    {
        public OABatchApprovePage()
        {
            // Builds the XAML-declared controls, which must exist before any code touches them.
            InitializeComponent();
        }
    }
}
