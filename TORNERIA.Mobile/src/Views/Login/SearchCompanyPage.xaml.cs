/*
 * Xamarin.Forms page whose content comes entirely from its XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchCompanyPage : Xamarin.Forms.ContentPage
	{
		public SearchCompanyPage()
		{
			// Builds the controls declared in the XAML before the page is shown.
			InitializeComponent();
		}
	}
}
