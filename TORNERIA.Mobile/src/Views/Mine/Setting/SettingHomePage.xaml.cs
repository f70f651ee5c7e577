/*
 * Xamarin.Forms page whose content comes entirely from its compiled XAML, adding no behaviour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Setting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingHomePage : ContentPage
    {
        public SettingHomePage()
        {
            // Loads the XAML layout; named controls are unset until this runs.
            InitializeComponent();
        }
    }
}
