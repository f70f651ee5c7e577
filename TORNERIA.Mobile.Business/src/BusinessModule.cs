using Prism.Ioc;
using Prism.Modularity;
using TORNERIA.Mobile.Business.ViewModels;
using TORNERIA.Mobile.Business.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business
{
    public class BusinessModule: IModule
    {
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Only ViewA is registered for navigation here, paired with ViewAViewModel; the tab
            // pages are created by type name instead.
            containerRegistry.RegisterForNavigation<ViewA, ViewAViewModel>();
            // The view model of this page lives in another folder than the naming rule expects.
            containerRegistry.RegisterForNavigation<Views.OAWrite.Attached.OAApproveSectionUserPage, ViewModels.OAWrite.PubInfoApproval.OAApproveSectionUserPageViewModel>();
        }

      
    }
}
