/*
 * Code-behind for a Xamarin.Forms page that does nothing beyond loading its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Customer
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OACustomerFilterPage : ContentPage
	{
        public OACustomerFilterPage()
		{
			InitializeComponent();
		}
    }
}
