/*
 * Shows one company's details and lets the user log in, log off or delete it. A CompanyModel
 * arrives through NavigationTransParams, which also sets the IsLogin/IsLogoff pair from whether
 * LoginUser is set. The three commands then act on that Company. Login opens the CompanyLoginPage
 * dialog, and LoginSuccess applies the returned company, leaving the page once a user is logged
 * in. Delete and log-off both return to the previous page after their service call.
 */
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Services.Sync;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Prism.Commands;
using Prism.Navigation;
using Prism.Events;
using Prism.Services.Dialogs;
using Xamarin.Forms.PlatformConfiguration;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class CompanyDetailPageViewModel : SAPCallBackBaseModel
    {
        public CompanyDetailPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator, IDialogService dialogService)
            : base(navigationService)
        {
            LoginCommand = new DelegateCommand(Login);
            DeleteCommand = new DelegateCommand(async () => await DeleteAsync());
            LogoffCommand = new DelegateCommand(async () => await LogoffAsync());
            _dialogService = dialogService;
        }

        public DelegateCommand LoginCommand { get; }
        public DelegateCommand DeleteCommand { get; }
        public DelegateCommand LogoffCommand { get; }


        #region Variables

        private CompanyModel _company;
        private bool _isLogin;
        private bool _isLogoff;
        private readonly IDialogService _dialogService;
        private bool isNeedUpdate = false;

        #endregion

        #region ViewModelBase

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is CompanyModel companyModel)
            {
                Company = companyModel;
                // IsLogin and IsLogoff are always set as opposites: a company with no LoginUser
                // shows the login action, and one with a LoginUser shows log-off.
                IsLogin = Company.LoginUser == null;
                IsLogoff = !IsLogin;
            }
        }

        #endregion

        #region Observer

        public CompanyModel Company
        {
            get { return _company; }
            set
            {
                SetProperty(ref _company, value);
            }
        }

        private async Task DeleteAsync()
        {
            if (!await ToastHelper.ConfirmAsync(AppResource.Delete_Confirm))
            {
                return;
            }
            // Deletion is keyed by Company.Code; if the service reports failure the page stays
            // open.
            if (!await CompanyService.DeleteAsync(Company.Code))
            {
                return;
            }
            // After a successful delete, the company's ID is handed back to the previous page as
            // it navigates back.
            await AsyncGoBack(Company.ID);
        }

        private async Task LogoffAsync()
        {
            await CompanyService.Logoff(Company);

            await AsyncGoBack();
        }

        public bool IsLogin
        {
            get { return _isLogin; }
            set { SetProperty(ref _isLogin, value); }
        }

        public bool IsLogoff
        {
            get { return _isLogoff; }
            set { SetProperty(ref _isLogoff, value); }
        }

        private void Login()
        {
            DialogParameters dialogParams = new DialogParameters
            {
                { "Company", Company }
            };
            // LoginSuccess runs when the dialog closes and receives the dialog's result.
            _dialogService.ShowDialog("CompanyLoginPage", dialogParams, async (dialogResult) => await LoginSuccess(dialogResult));
        }

        private async Task LoginSuccess(IDialogResult dialogResult)
        {
            // A dialog closed without a result, or without a Company parameter, leaves the page
            // state unchanged.
            if (dialogResult == null)
            {
                return;
            }

            var company = dialogResult.Parameters.GetValue<CompanyModel>("Company");
            if (company == null)
            {
                return;
            }
            Company = company;
            IsLogin = Company.LoginUser == null;
            IsLogoff = !IsLogin;
            // Only a company that now has a LoginUser closes this page; otherwise the page stays,
            // still showing the login action.
            if (IsLogoff)
            {
                await AsyncGoBack();
            }
        }

        #endregion
    }
}
