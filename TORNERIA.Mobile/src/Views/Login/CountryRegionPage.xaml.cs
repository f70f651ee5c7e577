/*
 * Code-behind for a XAML page; its constructor only loads the markup and adds no behavior.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryRegionPage : ContentPage
    {
        public CountryRegionPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}
