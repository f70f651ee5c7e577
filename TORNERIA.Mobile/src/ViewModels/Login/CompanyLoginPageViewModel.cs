/*
 * Shows a company login dialog: OnDialogOpened receives the company to log into, the user code and
 * password fields enable the login command, and a successful login syncs the company's data and
 * closes the dialog, returning that company to the caller. LoginAsync reads the Company set in
 * OnDialogOpened, so the dialog must be opened with a "Company" parameter before a login is
 * attempted. EnvironmentService.IsPopUpCompanyLoginPage is true only while the dialog is open.
 */
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class CompanyLoginPageViewModel : BaseViewModel,IDialogAware
    {
        private string _userCode;
        public string UserCode
        {
            get => _userCode;
            set
            {
                // Re-evaluates IsEnabled after every edit, so the login button turns on only once
                // both the user code and the password are non-empty.
                SetProperty(ref _userCode, value);
                LoginCommand.RaiseCanExecuteChanged();
            }
        }

        private string _password;
        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                LoginCommand.RaiseCanExecuteChanged();
            }
        }

        private CompanyModel _company;
        public CompanyModel Company
        {
            get => _company;
            set => SetProperty(ref _company, value);
        }

        public DelegateCommand LoginCommand { get; }
        public DelegateCommand CloseCommand { get; }
        readonly ILoginService _loginService;
        public CompanyLoginPageViewModel(INavigationService navigationService, ILoginService loginService)
            : base(navigationService)
        {
            _loginService = loginService;
            // IsEnabled is the can-execute check; it is re-run from the UserCode and Password
            // setters.
            LoginCommand = new DelegateCommand(async () => await LoginAsync(), IsEnabled);
            CloseCommand = new DelegateCommand(Close);

        }

        public bool IsEnabled() =>
           !string.IsNullOrEmpty(UserCode) && !string.IsNullOrEmpty(Password);

        private async Task LoginAsync()
        {
            ToastHelper.ShowLoading(AppResource.Loggingin);
            var (isOk, msg) = await _loginService.CompanyLoginAsync(Company, UserCode, Password);
            ToastHelper.HideLoading();
            // On failure the dialog stays open with the entered values, so the user can correct
            // them and try again.
            if (!isOk)
            {
                ToastHelper.ShowToastError(msg);
                return;
            }
            ToastHelper.ShowLoading(AppResource.Hint_LoginSuccess_SyncData);
            // Runs only after a successful login, under its own loading indicator, and finishes
            // before the dialog closes.
            await Company.SyncDataAscyn();
            ToastHelper.HideLoading();

            if (Company.LoginUser != null)
            {
                if (Company.LoginUser.IsNeedChgPwd)
                {
                    // Broadcasts the company ID when the logged-in user must change their
                    // password; the dialog still closes afterwards.
                    MessagingCenter.Send<object, string>(new object(), "ForceToChangePassword", Company.ID.ToString() ?? "");
                }
            }

            DialogParameters p = new DialogParameters();
            p.Add("Company", Company);

            // The caller receives the logged-in company under the "Company" key; Close passes null
            // instead, so a null result means the dialog was cancelled.
            RequestClose?.Invoke(p);
        }

        #region IDialogAware

        public event Action<IDialogParameters> RequestClose;

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
            EnvironmentService.IsPopUpCompanyLoginPage = false;
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // A null IconUrl is replaced with an empty string before the model is exposed to the
            // view.
            var model = parameters.GetValue<CompanyModel>("Company");
            if (model.IconUrl == null)
            {
                model.IconUrl = "";
            }
            Company = model;
            EnvironmentService.IsPopUpCompanyLoginPage = true;
        }

        private void Close()
        {
            RequestClose?.Invoke(null);
        }

        #endregion
    }
}
