/*
 * Code-behind for the bill list page: it loads the XAML UI, and TabTransParams forwards an
 * optional navigation service, weak callback reference and the given parameters to the page's
 * OABillListPageViewModel, doing nothing when the binding context is not one.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Business.ViewModels.OA;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillListPage : ContentPage
    {
        public string PageTag { get; set; }
        public OABillListPage()
        {
            // Load errors are only printed, so construction continues with whatever UI was built.
            try {
                InitializeComponent();
            }
            catch (Exception e) {
                Console.WriteLine(e.ToString());
            }
        }

        public void TabTransParams(object transParams, INavigationService navService = null, WeakReference<SAPCallBackBaseModel> weakViewModel = null)
        {
            var viewModel = BindingContext as OABillListPageViewModel;
            if (viewModel != null)
            {
                ListPageName.BindingContext = viewModel;
                if (navService != null) viewModel.SetCurNavService(navService);
                if (weakViewModel != null) ((TORNERIA.Mobile.Core.Models.Base.SAPCallBackBaseModel)viewModel).weakViewModel = weakViewModel;
                // Runs last, after the service and reference are set.
                viewModel.TabTransParams(transParams);
            }

        }
    }
}
