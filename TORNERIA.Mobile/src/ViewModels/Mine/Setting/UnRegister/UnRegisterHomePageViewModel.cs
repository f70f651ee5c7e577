/*
 * First step of account cancellation. It shows the logged-in user's phone number, checks the typed
 * login password with the server, requests an SMS verification code, and then moves to the SMS
 * step. NextStepCommand runs these steps in that order and stops at the first empty password, null
 * response or non-zero result Code, reporting each one by toast.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.ViewModels.Mine.Setting.UnRegister
{
    /// <summary>
    /// 注销首页
    /// </summary>
    public class UnRegisterHomePageViewModel : SAPCallBackBaseModel
    {
        #region ============================ Variable Field ========

        /// <summary>
        /// The phone number is filled from settings on navigation; the password is bound from user
        /// input.
        /// </summary>
        private string _phoneNum;
        private string _passWordNum;
        #endregion

        #region ===================================== Get/Set ==============================
        /// <summary>
        /// 电话号
        /// </summary>
        public string PhoneNum
        {
            get { return _phoneNum; }
            set { SetProperty(ref _phoneNum, value); }
        }

        /// <summary>
        /// 登录密码输入
        /// </summary>
        public string PassWordNum
        {
            get { return _passWordNum; }
            set { SetProperty(ref _passWordNum, value); }
        }
        #endregion

        #region ================================== Init ========================
        public UnRegisterHomePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {

        }

        /// <summary>
        /// The parameters argument is ignored; only the logged-in user's phone number is shown.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            PhoneNum = AppSettingService.AppSetting.PlatformLoginUser.MobilePhone;
        }
        #endregion

        /// <summary>
        /// 下一步
        /// </summary>
        public Command NextStepCommand => new Command(async(t) =>
        {
            if (string.IsNullOrEmpty(PassWordNum))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputLoginPassword);
                return;
            }

            // The password is checked before the SMS request, so a wrong password never causes a
            // code to be sent.
            var checkResult = await MineNetService.CheckPlatUserPassword(this.PassWordNum);
            if (checkResult == null)
            {
                ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                return;
            }
            else if (checkResult.Code != 0)
            {
                ToastHelper.ShowToastError(checkResult.Msg);
                return;
            }

            // Uses the nation code from settings and the displayed phone number. On success,
            // result.Result is kept and passed to the next page.
            var result = await MineNetService.GetMessageValidCode(AppSettingService.AppSetting.PlatformLoginUser.NationCode, this.PhoneNum);
            if (result == null)
            {
                ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                return;
            }
            else if (result.Code != 0)
            {
                ToastHelper.ShowToastError(result.Msg);
                return;
            }
            else
            {
                // The list is read by position: UnRegisterSMSPageViewModel takes item 0 as the
                // password and item 1 as the check key, so the order here must match.
                await AsyncNavigatonTo("UnRegisterSMSPage", new List<string>() { this.PassWordNum, result.Result});
            }
        });
    }
}
