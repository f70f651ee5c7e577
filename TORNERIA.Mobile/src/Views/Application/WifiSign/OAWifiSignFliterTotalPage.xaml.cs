/*
 * Code-behind for a XAML-compiled content page that adds no logic of its own beyond building its
 * markup-defined view.
 */
using Prism;
using Prism.Commands;
using Prism.Ioc;
using Prism.Services;
using TORNERIA.Mobile.Business;
using TORNERIA.Mobile.ViewModels.Application;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignFliterTotalPage : ContentPage
    {
        public OAWifiSignFliterTotalPage()
        {
            // Loads the page's XAML and creates its named elements, so any code added later must
            // come after this call.
            InitializeComponent();
        }
    }
}
