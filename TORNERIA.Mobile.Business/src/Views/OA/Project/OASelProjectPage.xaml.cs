/*
 * Code-behind for a Xamarin.Forms page with build-time compiled XAML; it only loads that markup.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Project
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OASelProjectPage : ContentPage
    {
        public OASelProjectPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
