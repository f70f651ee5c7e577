/*
 * Code-behind for a filter page whose TabTransParams forwards navigation parameters, plus an
 * optional navigation service and weak view-model reference, to the page's existing view model.
 */
using TORNERIA.Mobile.ViewModels.Application.WifiSign;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{

    public partial class OAWifiSignFliterPage : ContentPage
    {
        public OAWifiSignFliterPage()
        {
            InitializeComponent();
        }

        public void TabTransParams(object transParams, Prism.Navigation.INavigationService navService = null, System.WeakReference<Core.Models.Base.SAPCallBackBaseModel> weakViewModel = null)
        {
            // A missing or other-typed BindingContext makes the whole call a no-op.
            var vm = this.BindingContext as OAWifiSignFliterPageViewModel;
            if (vm != null)
            {
                this.OAWifiSignFliterPageContentStatckName.BindingContext = vm;
                // 只有分页的里才传递实例进来，其他栈注册实例时，自动加载了NavigationService事件的参数
                if (navService != null)
                {
                    vm.SetCurNavService(navService);
                }
                if (weakViewModel != null)
                {
                    vm.weakViewModel = weakViewModel;
                }
                // Called last so any service or reference passed in is already set.
                vm.NavigationTransParams(transParams);
            }
        }
    }
}
