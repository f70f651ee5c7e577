/*
 * Code-behind for a XAML-defined Xamarin.Forms page; the constructor just loads its build-compiled
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAWifiSignAppealPage : ContentPage
	{
		public OAWifiSignAppealPage()
		{
			InitializeComponent();
		}
	}
}
