/*
 * Hands setup calls on to an OADesignTabPageViewModel when that is the BindingContext and guards
 * that context against being replaced. StoreCurBindingContext records the current context and
 * CheckAndRestoreBindingContext puts it back. TabTransParams binds the content stack to the view
 * model, records it as current, passes the optional navigation service and weak reference, then
 * hands over the parameters.
 */
using System;
using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels.Designer;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    /// <summary>
    /// Tabs of a designed form whose first band is a tab control; each tab shows its page through
    /// OAMasterDataTabEx.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignTabPage : ContentPage
    {
        public OADesignTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Silently does nothing when the BindingContext is not an OADesignTabPageViewModel.
        /// </summary>
        public void InitWithParams(object paramsModel)
        {
            if (this.BindingContext is OADesignTabPageViewModel vm)
            {
                vm.InitWithParams(paramsModel);
            }
        }

        object curBindModel;
        public void StoreCurBindingContext()
        {
            this.curBindModel = this.BindingContext;
        }

        public void CheckAndRestoreBindingContext()
        {
            // This is a reference comparison; if nothing was stored yet, curBindModel is null and
            // the context is reset to null.
            if (this.BindingContext != this.curBindModel)
            {
                this.BindingContext = this.curBindModel;
            }
        }

        /// <summary>
        /// The content is shown inside another page, so it keeps this page's view model.
        /// </summary>
        public void SetContentStatckBindingContext()
        {
            this.OADesignTabPageContentStatckName.BindingContext = this.BindingContext;
        }

        public void TabTransParams(object transParams, INavigationService navService = null, WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            var vm = this.BindingContext as OADesignTabPageViewModel;
            if (vm != null)
            {
                this.OADesignTabPageContentStatckName.BindingContext = vm;
                // Recorded here so a later CheckAndRestoreBindingContext returns to this view
                // model.
                this.curBindModel = this.BindingContext;
                if (navService != null)
                    vm.SetCurNavService(navService);
                if (weakViewModel != null)
                    vm.weakViewModel = weakViewModel;
                // Runs last, so the navigation service and weak reference are already set when the
                // parameters arrive.
                vm.NavigationTransParams(transParams);
            }
        }
    }
}
