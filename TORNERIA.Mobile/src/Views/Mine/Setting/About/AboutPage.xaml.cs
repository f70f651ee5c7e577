/*
 * Xamarin.Forms page whose layout comes from XAML that is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Setting.About
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the controls declared in XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
