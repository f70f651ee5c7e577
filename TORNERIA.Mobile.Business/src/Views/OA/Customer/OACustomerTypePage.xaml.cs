/*
 * Xamarin.Forms page whose content is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OACustomerTypePage : ContentPage
    {
        public OACustomerTypePage()
        {
            // Creates the controls declared in the XAML for this page.
            InitializeComponent();
        }
    }
}
