/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time, with no added
 * logic.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignUserPage : ContentPage
    {
        public OAWifiSignUserPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
