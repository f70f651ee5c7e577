/*
 * A Xamarin.Forms content page whose entire layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.MasterData
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAMasterDataPage : ContentPage
    {
        public OAMasterDataPage()
        {
            // Builds that XAML layout; named elements are usable only after this returns.
            InitializeComponent();
        }
    }
}
