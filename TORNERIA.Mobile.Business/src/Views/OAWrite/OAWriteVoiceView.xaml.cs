/*
 * Code-behind for a Xamarin.Forms content view defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAWriteVoiceView : ContentView
	{
		public OAWriteVoiceView ()
		{
			// Builds the XAML layout; named elements stay unset until this runs.
			InitializeComponent ();
        }
    }
}
