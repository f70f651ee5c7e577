/*
 * Gives this compiled-XAML content page a parameterless constructor that builds its markup-defined
 * layout.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignPage : ContentPage
    {
        public OAWifiSignPage()
        {
            // Creates the markup's controls, so they must not be used before this runs.
            InitializeComponent();
        }
    }
}
