/*
 * Code-behind for a XAML-compiled page whose constructor loads the markup and, on iOS, lets
 * content reach the top edge of the screen.
 */
using Prism.Commands;
using TORNERIA.Mobile.Business.ViewModels.MasterData;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.MasterData
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAUserInfoPage : ContentPage
    {
        public OAUserInfoPage()
        {
            InitializeComponent();
            if (Device.RuntimePlatform == "iOS")
            {
                // A negative top padding of EnvironmentService.IOS_StatusBarHeigh shifts the
                // content up by that amount, under the status bar.
                Padding = new Thickness(0, -1 * EnvironmentService.IOS_StatusBarHeigh, 0, 0);
            }

             // Disabling the safe area stops iOS adding its own insets that would offset that
             // negative padding; platform-specific settings only take effect on iOS.
             On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(false);
        }
    }
}
