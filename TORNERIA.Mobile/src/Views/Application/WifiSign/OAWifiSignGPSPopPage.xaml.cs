/*
 * Builds a XAML-compiled page that shows no navigation bar and has a transparent background.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignGPSPopPage : TransprentPageEx
    {
        public OAWifiSignGPSPopPage()
        {
            InitializeComponent();

            // Set after InitializeComponent so it overrides any background colour the XAML
            // assigns.
            BackgroundColor = Color.Transparent;
            NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
