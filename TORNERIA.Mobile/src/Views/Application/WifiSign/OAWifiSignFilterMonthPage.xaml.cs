/*
 * Xamarin.Forms page that passes navigation parameters, plus an optional navigation service and
 * weak view-model reference, on to its bound view model.
 */
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.Mobile.ViewModels.Application.WifiSign;
using Prism.Navigation;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWifiSignFilterMonthPage : ContentPage
    {
        public OAWifiSignFilterMonthPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing unless BindingContext already holds the matching view model; null arguments
        /// leave its service and reference as they were.
        /// </summary>
        public void TabTransParams(object transParams, INavigationService? navService = null, WeakReference<SAPCallBackBaseModel>? weakViewModel = null)
        {
            if (BindingContext is OAWifiSignFilterMonthPageViewModel viewModel)
            {
                this.OAWifiSignFilterMonthPageContentStatckName.BindingContext = viewModel;

                if (navService != null)
                    viewModel.SetCurNavService(navService);
                if (weakViewModel != null)
                    viewModel.weakViewModel = weakViewModel;

                // Runs last, so the service and reference are set before the view model handles
                // the parameters.
                viewModel.NavigationTransParams(transParams);
            }
        }
    }
}
