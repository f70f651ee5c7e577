/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Setting.UnRegister
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnRegisterHomePage : ContentPage
    {
        public UnRegisterHomePage()
        {
            // Builds the XAML-declared content; named elements are null until this call runs.
            InitializeComponent();
        }
    }
}
