/*
 * Xamarin.Forms page whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite.Attached
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AmapNearByListPage : ContentPage
	{
		public AmapNearByListPage()
		{
			// Builds the XAML-declared controls; named elements are null until this runs.
			InitializeComponent();
		}
	}
}
