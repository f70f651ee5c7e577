/*
 * Code-behind for a Xamarin.Forms page that passes tab parameters to its view model when the
 * binding context is an OADesignListPageViewModel, and can save and restore that context.
 * TabTransParams also saves the current context, so a later CheckAndRestoreBindingContext puts it
 * back if it was replaced.
 */
using System;
using Prism.Mvvm;
using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels.Designer;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignListPage : ContentPage
    {
        #region - methods -
        public OADesignListPage()
        {
            InitializeComponent();
        }

        public void InitWithTabParams(object paramsModel)
        {
            // Any other binding context type, or null, makes this call do nothing.
            if (this.BindingContext is OADesignListPageViewModel vm)
            {
                vm.InitWithTabParams(paramsModel);
            }
        }

        object curBindModel;
        public void StoreCurBindingContext()
        {
            this.curBindModel = this.BindingContext;
        }

        public void CheckAndRestoreBindingContext()
        {
            // Reference comparison; if nothing was saved yet, curBindModel is null and the context
            // gets cleared.
            if (this.BindingContext != this.curBindModel)
            {
                this.BindingContext = this.curBindModel;
            }
        }

        public void TabTransParams(object transParams, INavigationService navService = null, WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            var vm = this.BindingContext as OADesignListPageViewModel;

            if (vm != null)
            {
                this.OADesignListPageContentStatckName.BindingContext = vm;
                this.curBindModel = this.BindingContext;

                // Null arguments keep the view model's existing navigation service and weak
                // reference.
                if (navService != null)
                    vm.SetCurNavService(navService);

                if (weakViewModel != null)
                    vm.weakViewModel = weakViewModel;

                // Runs last, so the parameters are handled after the services above are set.
                vm.NavigationTransParams(transParams);
            }
        }
        #endregion
    }
}
