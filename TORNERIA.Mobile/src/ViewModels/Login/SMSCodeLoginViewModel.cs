/*
 * Drives a two-page SMS verification flow. The first view model collects a five-character code and
 * checks it on the server with the ValidCode carried in the SMSCodeInfoModel from
 * NavigationTransParams. It then looks up the user by region and phone number, copies Status,
 * UserSign and Name into that same model, and navigates to SMSCodeLoginUserPage with it. The
 * second view model takes the shared model and sets up its fields from Status. On LoginCommand it
 * validates input, then registers, changes the password and maybe the name, or changes an existing
 * password. Status 0 to 2 finish with a platform login and a reset to the main page, while Status
 * 3 goes back instead.
 */
using Prism.Navigation;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Mine;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Login
{
    /// <summary>
    /// Holds the SMS code typed on the first page and splits it into five single-character
    /// properties for binding.
    /// </summary>
    public class SMSCodeLoginSMSPageViewModel : Core.Models.Base.SAPCallBackBaseModel
    {
        /// <summary>
        /// Shared model received from the previous page; it is changed here and passed on, so the
        /// next page sees SMSCode and the lookup results. It must be set by NavigationTransParams
        /// before NextStepCommand runs.
        /// </summary>
        private SMSCodeInfoModel infoModel;

        public SMSCodeLoginSMSPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {

        }

        /// <summary>
        /// Parameters of any other type are ignored, leaving infoModel and PhoneNum unchanged.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is SMSCodeInfoModel model)
            {
                infoModel = model;
                PhoneNum = infoModel.PhoneNum;
            }
        }

        private string _phoneNum; public string PhoneNum { get => _phoneNum; set => SetProperty(ref _phoneNum, value); }
        /// <summary>
        /// OneStr to FiveStr each mirror one character of SMSNum and are only written by the SMSNum
        /// setter.
        /// </summary>
        private string _oneStr; public string OneStr { get => _oneStr; set => SetProperty(ref _oneStr, value); }
        private string _twoStr; public string TwoStr { get => _twoStr; set => SetProperty(ref _twoStr, value); }
        private string _threeStr; public string ThreeStr { get => _threeStr; set => SetProperty(ref _threeStr, value); }
        private string _fourStr; public string FourStr { get => _fourStr; set => SetProperty(ref _fourStr, value); }
        private string _fiveStr; public string FiveStr { get => _fiveStr; set => SetProperty(ref _fiveStr, value); }

        private string _smsNum;
        public string SMSNum
        {
            get => _smsNum;
            // Notifies with the raw value, then refreshes the five character slots, and positions
            // past the end become empty. For "123": OneStr "1", TwoStr "2", ThreeStr "3", FourStr
            // and FiveStr "". Characters after the fifth are not shown.
            set
            {
                SetProperty(ref _smsNum, value);
                // A null assignment stores "" in the field without a second change notification,
                // so the getter returns "" afterwards.
                if (_smsNum == null)
                {
                    _smsNum = "";
                }
                OneStr = _smsNum.Length > 0 ? _smsNum.Substring(0, 1) : "";
                TwoStr = _smsNum.Length > 1 ? _smsNum.Substring(1, 1) : "";
                ThreeStr = _smsNum.Length > 2 ? _smsNum.Substring(2, 1) : "";
                FourStr = _smsNum.Length > 3 ? _smsNum.Substring(3, 1) : "";
                FiveStr = _smsNum.Length > 4 ? _smsNum.Substring(4, 1) : "";
            }
        }

        /// <summary>
        /// Each read of the property creates a new Command. The steps stop at the first failure
        /// with a toast: non-empty, exactly five characters, server check of the code against
        /// ValidCode, then user lookup.
        /// </summary>
        public Command NextStepCommand => new Command(async (t) =>
        {
            if (string.IsNullOrEmpty(SMSNum))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputSMSCode);
                return;
            }
            if (SMSNum.Length != 5)
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputCorrectSMSCode);
                return;
            }
            // A null result counts as a failed check; a non-zero Code shows the server's Msg
            // instead.
            ApiResult apiResult = await MineNetService.CheckValidateSMSCode(SMSNum, infoModel.ValidCode);
            if (apiResult == null)
            {
                ToastHelper.ShowToastError(AppResource.SMSCodeCheckFailed);
                return;
            }
            if (apiResult.Code != 0)
            {
                ToastHelper.ShowToastError(apiResult.Msg);
                return;
            }

            // Uses the bound PhoneNum, which NavigationTransParams copied from infoModel.
            ApiItemResult<SMSCodeInfoModel> getUserResult = await MineNetService.GetUserInfoWithPhoneNum(infoModel.Region, PhoneNum);
            if (getUserResult == null)
            {
                ToastHelper.ShowToastError(AppResource.CheckUserFailed);
                return;
            }
            if (getUserResult.Code != 0)
            {
                ToastHelper.ShowToastError(getUserResult.Msg);
                return;
            }

            infoModel.SMSCode = SMSNum;
            // A successful lookup with no Result keeps the model's existing Status, UserSign and
            // Name; SMSCode is stored regardless so the next page can send it.
            if (getUserResult.Result != null)
            {
                infoModel.Status = getUserResult.Result.Status;
                infoModel.UserSign = getUserResult.Result.UserSign;
                infoModel.Name = getUserResult.Result.Name;
            }
            // Passes the same instance forward, so both pages work on one model.
            await AsyncNavigatonTo("SMSCodeLoginUserPage", infoModel);
        });
    }


    /// <summary>
    /// Second page; the meaning of its single text field, UserName, depends on Status, and in
    /// Status 3 it holds the old password.
    /// </summary>
    public class SMSCodeLoginUserPageViewModel : Core.Models.Base.SAPCallBackBaseModel
    {
        private SMSCodeInfoModel infoModel;
        private readonly ILoginService _loginService;

        public SMSCodeLoginUserPageViewModel(INavigationService navigationService,
            ILoginService loginService) : base(navigationService)
        {
            _loginService = loginService;
        }

        /// <summary>
        /// An empty Region falls back to the nation code of the stored platform login user. Status
        /// values other than 0 to 3 leave the field defaults in place.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is SMSCodeInfoModel model)
            {
                infoModel = model;
                if (string.IsNullOrEmpty(infoModel.Region))
                {
                    infoModel.Region = AppSettingService.AppSetting.PlatformLoginUser.NationCode;
                }

                switch (infoModel.Status)
                {
                    // Status 0 registers a new user in LoginBtnLogic, so the name field is always
                    // editable and starts with any looked-up name.
                    case 0:
                        Title = AppResource.Login;
                        UserName = infoModel.Name;
                        UserNameInputEnable = true;
                        UserNameTitle = AppResource.Name;
                        UserPlaceHolder = AppResource.PleaseInputTrueName;
                        UserIsPassword = false;
                        break;
                    case 1:
                        Title = AppResource.Login;
                        UserName = infoModel.Name;
                        // Editable only when the lookup returned no name.
                        UserNameInputEnable = string.IsNullOrEmpty(UserName);
                        UserNameTitle = AppResource.Name;
                        UserPlaceHolder = AppResource.PleaseInputTrueName;
                        UserIsPassword = false;
                        break;
                    case 2:
                        Title = AppResource.ChangePassword;
                        UserName = infoModel.Name;
                        UserNameInputEnable = true;
                        UserNameTitle = AppResource.Name;
                        UserPlaceHolder = AppResource.PleaseInputTrueName;
                        UserIsPassword = false;
                        break;
                    // Status 3 turns the text field into a masked old-password input.
                    case 3:
                        Title = AppResource.ChangePassword;
                        UserName = infoModel.Name;
                        UserNameInputEnable = true;
                        UserNameTitle = AppResource.OldPassword;
                        UserPlaceHolder = AppResource.PleaseInputOldPassword;
                        UserIsPassword = true;
                        // Only company accounts (CompanyID not 0) get the Confirm button text and
                        // the strong-policy notice check.
                        if (infoModel.CompanyID != 0)
                        {
                            LoginBtnText = AppResource.Confirm;
                            HandleIsStrongPasswordChange();
                        }
                        break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// Runs fire-and-forget from NavigationTransParams, so the notice may appear after the page
        /// is shown. Nothing is shown when the company is not found, any level of the settings
        /// chain is null, or the policy is not strong.
        /// </summary>
        private async void HandleIsStrongPasswordChange()
        {
            CompanyModel model = await CompanyService.GetCompanyAsync(infoModel.CompanyID);
            if (model == null)
            {
                return;
            }
            if (model.CompanySetting?.Property?.SystemConfig?.SecuritySetting != null)
            {
                if (model.CompanySetting.Property.SystemConfig.SecuritySetting.PasswordPolicy == PasswordPolicyType.strong)
                {
                    IsVisiableNoticeText = true;
                    NoticeText = AppResource.SpecialPasswordNotice;
                }
            }
        }

        private string _loginBtnText = AppResource.Login; public string LoginBtnText { get => _loginBtnText; set => SetProperty(ref _loginBtnText, value); }
        private string _userName; public string UserName { get => _userName; set => SetProperty(ref _userName, value); }
        private string _userNameTitle; public string UserNameTitle { get => _userNameTitle; set => SetProperty(ref _userNameTitle, value); }
        private string _userPlaceHolder = AppResource.PleaseInputTrueName; public string UserPlaceHolder { get => _userPlaceHolder; set => SetProperty(ref _userPlaceHolder, value); }
        private bool _userIsPassword; public bool UserIsPassword { get => _userIsPassword; set => SetProperty(ref _userIsPassword, value); }
        private bool _isVisiableNoticeText; public bool IsVisiableNoticeText { get => _isVisiableNoticeText; set => SetProperty(ref _isVisiableNoticeText, value); }
        private string _noticeText; public string NoticeText { get => _noticeText; set => SetProperty(ref _noticeText, value); }
        private string _password; public string Password { get => _password; set => SetProperty(ref _password, value); }
        private string _confirmPassword; public string ConfirmPassword { get => _confirmPassword; set => SetProperty(ref _confirmPassword, value); }
        private bool _userNameInputEnable; public bool UserNameInputEnable { get => _userNameInputEnable; set => SetProperty(ref _userNameInputEnable, value); }


        /// <summary>
        /// LoginBtnLogic is async void, so the command returns before its network calls finish.
        /// </summary>
        public Command LoginCommand => new Command((t) =>
        {
            LoginBtnLogic();
        });

        /// <summary>
        /// Returns the first failed rule's message, or "" when all pass; the caller treats any
        /// non-empty string as an error. The Status 3 check comes first so a missing old password
        /// gets its own message. Example: "abc12" typed in both password fields passes the blank
        /// and match checks but fails the 6 to 20 length rule.
        /// </summary>
        private string CheckInputIsValidAction()
        {
            if (infoModel.Status == 3 && string.IsNullOrEmpty(UserName))
            {
                return AppResource.PleaseInputOldPassword;
            }
            if (string.IsNullOrEmpty(UserName))
            {
                return AppResource.Please_Input + AppResource.Name;
            }
            if (string.IsNullOrEmpty(Password))
            {
                return AppResource.PleaseInputNewPassword;
            }
            if (string.IsNullOrEmpty(ConfirmPassword))
            {
                return AppResource.PleaseInputConfirmPassword;
            }
            if (Password.Contains(" ") || Password.Contains(" "))
            {
                return AppResource.PasswordCantContainBlank;
            }
            if (Password != ConfirmPassword)
            {
                return AppResource.TwoPasswordsAreDifferent;
            }
            if (Password.Length < 6 || Password.Length > 20)
            {
                return AppResource.PleaseInputSixToTwentyCharAsPassword;
            }
            // In Status 3 UserName is the old password, so this rejects reusing it.
            if (infoModel.Status == 3 && Password == UserName)
            {
                return AppResource.NewPasswordSameAsOldPassword;
            }

            return "";
        }

        /// <summary>
        /// Validation first, then one branch per Status. On success Status 0, 1 and 2 fall through
        /// to the platform login at the end, while Status 3 always returns inside its branch. Any
        /// failed call shows a toast and stops, and earlier server changes are not undone, such as
        /// a password already changed before a failing name change.
        /// </summary>
        private async void LoginBtnLogic()
        {
            string checkStr = CheckInputIsValidAction();
            if (!string.IsNullOrEmpty(checkStr))
            {
                ToastHelper.ShowToastError(checkStr);
                return;
            }
            if (infoModel.Status == 0)
            {
                ApiResult result = await MineNetService.RegisterPlatUserAsync(UserName, Password, infoModel.PhoneNum, infoModel.Region);
                if (result == null)
                {
                    ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                    return;
                }
                if (result.Code != 0)
                {
                    ToastHelper.ShowToastError(result.Msg);
                    return;
                }
            }
            else if (infoModel.Status == 1)
            {
                ApiResult result = await MineNetService.CheckChangePassword(infoModel.ValidCode, infoModel.SMSCode, Password);
                if (result == null)
                {
                    ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                    return;
                }
                if (result.Code != 0)
                {
                    ToastHelper.ShowToastError(result.Msg);
                    return;
                }
                // Both sides go through NullDataHandle.SAPToString, so the name change is sent
                // only when the converted values differ.
                if (NullDataHandle.SAPToString(UserName) != NullDataHandle.SAPToString(infoModel.Name))
                {
                    ApiResult nameResult = await MineNetService.ChangeUserNameAsync(infoModel.UserSign, UserName);
                    if (nameResult == null)
                    {
                        ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                        return;
                    }
                    if (nameResult.Code != 0)
                    {
                        ToastHelper.ShowToastError(nameResult.Msg);
                        return;
                    }
                }
            }
            else if (infoModel.Status == 2)
            {
                ApiResult result = await MineNetService.FirstLoginChangePwdAsync(Password);
                if (result == null)
                {
                    ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                    return;
                }
                if (result.Code != 0)
                {
                    ToastHelper.ShowToastError(result.Msg);
                    return;
                }
                // Here the raw strings are compared; UserName is non-empty after validation, so a
                // null stored Name always triggers the name change.
                if (UserName != infoModel.Name)
                {
                    ApiResult nameResult = await MineNetService.ChangeUserNameAsync(infoModel.UserSign, UserName);
                    if (nameResult == null)
                    {
                        ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                        return;
                    }
                    if (nameResult.Code != 0)
                    {
                        ToastHelper.ShowToastError(nameResult.Msg);
                        return;
                    }
                }
            }
            else if (infoModel.Status == 3)
            {
                // Non-company accounts change the platform password using the SMS data and go back
                // with no result, skipping the final login. Each exit path hides the loading
                // indicator it showed.
                if (infoModel.CompanyID == 0)
                {
                    ToastHelper.ShowLoading(AppResource.Changing);
                    ApiResult result = await MineNetService.ChangePlatPasswordAsync(UserName, Password, infoModel.UserSign,
                        infoModel.Region, infoModel.PhoneNum, infoModel.SMSCode, infoModel.ValidCode);
                    if (result == null)
                    {
                        ToastHelper.HideLoading();
                        ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                        return;
                    }
                    if (result.Code != 0)
                    {
                        ToastHelper.HideLoading();
                        ToastHelper.ShowToastError(result.Msg);
                        return;
                    }
                    ToastHelper.HideLoading();
                    await AsyncGoBack(null, infoModel.UseModalNavigation);
                    return;
                }

                // The company is loaded again here rather than reusing the notice check's lookup;
                // a missing company ends the command with no message.
                CompanyModel model = await CompanyService.GetCompanyAsync(infoModel.CompanyID);
                if (model == null)
                {
                    return;
                }
                if (model.CompanySetting?.Property?.SystemConfig?.SecuritySetting != null)
                {
                    // Under a strong policy the new password needs at least 8 characters with a
                    // digit, an uppercase letter, a lowercase letter and a non-word character:
                    // "Abcdef1!" passes, "abcdef1!" fails for lacking an uppercase letter.
                    // Combined with the earlier 6 to 20 rule, the accepted length becomes 8 to 20.
                    if (model.CompanySetting.Property.SystemConfig.SecuritySetting.PasswordPolicy ==
                        PasswordPolicyType.strong && !new Regex("^(?=.*[0-9])(?=.*[A-Z])(?=.*[a-z])(?=.*[\\W])(.{8,})$").IsMatch(Password))
                    {
                        ToastHelper.ShowToastError(AppResource.InputPasswordNotMatchPasswordPolicy);
                        return;
                    }
                }

                ToastHelper.ShowLoading(AppResource.Changing);
                ApiItemResult<bool> changeResult = await MineNetService.ChangeCompanyUserPasswordAsync(model, infoModel.UserSign, UserName, Password);
                // Hidden right after the call, before the result is checked, so every outcome
                // below clears the indicator.
                ToastHelper.HideLoading();

                if (changeResult != null && changeResult.Code == 0)
                {
                    ToastHelper.ShowToastSuccess(AppResource.Change_Success);
                    // On success the locally stored company record gets the new password encrypted
                    // through AESEncryptor.PlatformEncrypt, is saved, and the page goes back
                    // passing "1" as its result.
                    model.Password = AESEncryptor.PlatformEncrypt(Password, "AES_KEY_PLACEHOLDER_32_CHARACTER", "0001020304050607");
                    await CompanyService.SaveAsync(model);
                    await AsyncGoBack("1", infoModel.UseModalNavigation);
                }
                else
                {
                    ToastHelper.ShowToastError(changeResult == null ? AppResource.NetRequestFailed : changeResult.Msg);
                }

                return;
            }

            // Reached only by Status 0, 1 and 2 after their server steps succeed; the phone number
            // is expanded with the region through ToFullPhoneNum before login.
            ToastHelper.ShowLoading(AppResource.Loggingin);
            (bool success, string loginMsg) = await _loginService.PlatformLoginAsync(infoModel.Region, infoModel.PhoneNum.ToFullPhoneNum(infoModel.Region), Password);
            ToastHelper.HideLoading();
            if (!success)
            {
                ToastHelper.ShowToastError(loginMsg);
                return;
            }

            // The absolute path replaces the navigation stack, so the login pages are not left
            // behind the main page.
            await NavigationService.NavigateAsync("/NavigationPage/MainPage", null, true);
        }
    }
}
