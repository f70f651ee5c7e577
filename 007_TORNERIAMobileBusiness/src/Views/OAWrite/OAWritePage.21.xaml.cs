using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAWritePage : ContentPage
	{
		/// <summary>
		/// Code-behind has no logic; the page's view model supplies VoiceShowName and the record
		/// commands.
		/// </summary>
		public OAWritePage ()
		{
			// Must run first; it creates the XAML controls, including the x:Name reference the
			// bindings use.
			InitializeComponent ();
        }
    }
}
