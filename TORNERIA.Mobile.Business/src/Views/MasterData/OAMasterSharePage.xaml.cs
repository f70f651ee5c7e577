/*
 * Code-behind for a compiled XAML page whose one method passes incoming parameters to the page's
 * view model after wiring optional dependencies into it.
 */
using System;
using Prism.Ioc;
using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels.MasterData;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.MasterData
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAMasterSharePage
    {
        public OAMasterSharePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing unless BindingContext is already an OAMasterSharePageViewModel; null
        /// arguments leave the view model's existing values in place.
        /// </summary>
        public void TabTransParams(object transParams,
           INavigationService navService = null, WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            if (BindingContext is OAMasterSharePageViewModel vm)
            {
                SharePageContentName.BindingContext = vm;
                if (navService != null)
                {
                    vm.SetCurNavService(navService);
                }

                if (weakViewModel != null)
                {
                    vm.weakViewModel = weakViewModel;
                }
                // Called last so that any supplied navigation service and weak reference are
                // already set.
                vm.NavigationTransParams(transParams);
            }
        }
    }
}
