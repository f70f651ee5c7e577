/*
 * Second step of account cancellation. It collects a five-character SMS code and spreads it across
 * five one-character properties for display. After a confirmation dialog it asks the server to
 * cancel the account, then sends the logout message. NavigationTransParams takes the password and
 * check key from the previous step as a two-item string list. NextStepCommand checks the code
 * length and sends the phone number, password, check key and code together.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.ViewModels.Mine.Setting.UnRegister
{
    public class UnRegisterSMSPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Both stay empty if the navigation parameter is not a List&lt;string&gt;.
        /// </summary>
        private string password = "";
        private string checkKey = "";

        public UnRegisterSMSPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {

        }

        public override void NavigationTransParams(object parameters)
        {
            PhoneNum = AppSettingService.AppSetting.PlatformLoginUser.MobilePhone;
            // Read by position as built by UnRegisterHomePageViewModel: item 0 is the password and
            // item 1 is the check key. A list with fewer than two items throws on the indexer.
            var parms = parameters as List<string>;
            if (parms != null)
            {
                password = parms[0];
                checkKey = parms[1];
            }
        }

        #region ===================================== Get\Set ===============================

        string _phoneNum;
        public string PhoneNum
        {
            get { return _phoneNum; }
            set { SetProperty(ref _phoneNum, value); }
        }

        string _oneStr;
        public string OneStr
        {
            get { return _oneStr; }
            set { SetProperty(ref _oneStr, value); }
        }

        string _twoStr;
        public string TwoStr
        {
            get { return _twoStr; }
            set { SetProperty(ref _twoStr, value); }
        }

        string _threeStr;
        public string ThreeStr
        {
            get { return _threeStr; }
            set { SetProperty(ref _threeStr, value); }
        }

        string _fourStr;
        public string FourStr
        {
            get { return _fourStr; }
            set { SetProperty(ref _fourStr, value); }
        }

        string _fiveStr;
        public string FiveStr
        {
            get { return _fiveStr; }
            set { SetProperty(ref _fiveStr, value); }
        }

        /// <summary>
        /// Typed code that feeds the five display properties below.
        /// </summary>
        string _smsNum;
        public string SMSNum
        {
            get { return _smsNum; }
            set
            {
                SetProperty(ref _smsNum, value);
                // After SetProperty, null is replaced with an empty string so the Length checks
                // below do not throw; the getter then returns an empty string.
                if (_smsNum == null)
                {
                    _smsNum = "";
                }

                // Each box gets one character or an empty string. For example, "12" gives OneStr
                // "1", TwoStr "2" and empty ThreeStr, FourStr and FiveStr. Characters after the
                // fifth are not shown.
                OneStr = _smsNum.Length > 0 ? _smsNum.Substring(0, 1) : "";
                TwoStr = _smsNum.Length > 1 ? _smsNum.Substring(1, 1) : "";
                ThreeStr = _smsNum.Length > 2 ? _smsNum.Substring(2, 1) : "";
                FourStr = _smsNum.Length > 3 ? _smsNum.Substring(3, 1) : "";
                FiveStr = _smsNum.Length > 4 ? _smsNum.Substring(4, 1) : "";
            }
        }
        #endregion

        /// <summary>
        /// 确认下一步操作
        /// </summary>
        public Command NextStepCommand => new Command((t) =>
        {
            // The code must be exactly five characters: "1234" and "123456" are both rejected
            // before any dialog appears.
            if (string.IsNullOrEmpty(SMSNum))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputSMSCode);
                return;
            }
            else if (SMSNum.Length != 5)
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputCorrectSMSCode);
                return;
            }

            //弹出框显示注意
            PushChooseAlertNotice(AppResource.CancellationAccountWillClearDatas_ConfrimGoOn, async () =>
            {
                //调用接口执行清空操作
                var result = await MineNetService.UnRegisterPlatUser(PhoneNum, password, checkKey, SMSNum);
                // The server call runs only after the user confirms. On success it falls through
                // to the same LoginOut message that the settings page's logout command sends.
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

                //退出登录
                MessagingCenter.Send<object, string>(new object(), AppResource.LoginOut, "0");
            });
        });
    }
}
