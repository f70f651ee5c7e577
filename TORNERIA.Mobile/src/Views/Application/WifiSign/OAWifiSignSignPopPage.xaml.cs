/*
 * Code-behind for a XAML-compiled content view; its constructor only loads the view's markup.
 */
using Prism.Services.Dialogs.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignSignPopPage : ContentView
    {
        public OAWifiSignSignPopPage()
        {
            // Builds the elements declared in the XAML, so they exist before anything uses them.
            InitializeComponent();
        }
    }
}
