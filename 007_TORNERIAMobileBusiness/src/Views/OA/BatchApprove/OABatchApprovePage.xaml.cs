using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.BatchApprove
{
    public partial class OABatchApprovePage:ContentPage
    {
        public OABatchApprovePage()
        {
            // Builds only an empty yellow StackLayout so far; the page binds no view model.
            InitializeComponent();
        }
    }
}
