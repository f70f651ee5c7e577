/*
 * Code-behind for a XAML-compiled page that adds nothing beyond loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OACustomerListPage : ContentPage
    {
        public OACustomerListPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
