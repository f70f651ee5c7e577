/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Manage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApplicationAddPage : ContentPage
    {
        public ApplicationAddPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
