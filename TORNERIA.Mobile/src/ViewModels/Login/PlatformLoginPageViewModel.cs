/*
 * Handles phone-and-password login to the platform. The constructor fills the phone, decrypted
 * password and country region from stored app settings and shows the service and privacy agreement
 * dialog if it has not been accepted. LoginAsync requires that agreement and, on Android, storage
 * permission first; it then logs in with the dialling code taken from CountryRegion. Some phone
 * numbers trigger a second company login. It finally routes to either a forced password change or
 * the main page. IsBusy and LoginCommand's can-execute state are kept in step so only one login
 * runs at a time.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace TORNERIA.Mobile.ViewModels.Login
{
    public class PlatformLoginPageViewModel: SAPCallBackBaseModel
    {
        readonly ILoginService _loginService;
        private string _mobilePhone;
        private string _password;
        private string _countryRegion;
        private bool _isReadPrivateAndService;
        private bool _isReadPrivateAndServiceAndroid;

        private bool _showPrivateDialog;

        private bool isHadStoragePermission = false;

        public PlatformLoginPageViewModel(INavigationService navigationService, ILoginService loginService) : base(navigationService)
        {
            Console.WriteLine("*******2"+DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString());
            // LoginCommand must exist before MobilePhone and Password are assigned below, because
            // their setters call LoginCommand.ChangeCanExecute.
            LoginCommand = new Command(async () => await LoginAsync(), CanLogin);
            MobilePhone =AppSettingService.AppSetting?.MobilePhone;
            // The stored password is kept encrypted and is decrypted here to prefill the field.
            Password =TORNERIA.DataUtils.Security.AESEncryptor.PlatformDecrypt(AppSettingService.AppSetting?.Password,"<PLATFORM_CONFIG_KEY>","0001020304050607");
            CountryRegion = AppSettingService.AppSetting?.CountryRegion;
            VerificationCodeLoginCommand = new Command(async () => await VerificationCodeLoginAsync());
            // The default uses the same "name code" form that CountryCodeModel selections produce,
            // so LoginAsync can split it into a dialling code.
            if (String.IsNullOrEmpty(CountryRegion))
            {
                CountryRegion = "中国 +86";
            }            
            _loginService = loginService;
            EnvironmentService.BadgeNumber = 0;      
            Console.WriteLine("*******3" + DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString());
            // Both calls are async void and are not awaited, so the constructor returns before the
            // stored agreement flag has been read.
            UpdateCheckBoxStatus();
            DelayCheckPrivateAndService();
        }

        private async void UpdateCheckBoxStatus()
        {
            // Assigning through the property also writes the value back to settings, because the
            // setter persists every change.
            IsReadPrivateAndService = await AppSettingService.IsReadServiceAndPrivateInfo();
        }

        private async void DelayCheckPrivateAndService()
        {
            // Opens the agreement dialog on first use when the stored flag says the terms have not
            // been accepted.
            if (!await AppSettingService.IsReadServiceAndPrivateInfo())
            {
                ShowServiceAndPrivatePage(0);
            }
        }

        /// <summary>
        /// IsBusy is part of the check, so the login button is disabled while a login is in
        /// progress.
        /// </summary>
        private bool CanLogin() =>
         !(string.IsNullOrEmpty(MobilePhone) || string.IsNullOrEmpty(Password) || IsBusy);

        public string MobilePhone
        {
            get =>_mobilePhone;
            set
            {
                SetProperty(ref _mobilePhone, value);
                LoginCommand.ChangeCanExecute();
            }
        }
        public string CountryRegion
        {
            get => _countryRegion;
            set { SetProperty(ref _countryRegion, value); }
        }

        public bool IsReadPrivateAndService
        {
            get =>_isReadPrivateAndService;
            set
            {
                SetProperty(ref _isReadPrivateAndService, value);
              // Every assignment is persisted immediately, including the one made while loading
              // the stored value.
              AppSettingService.SetReadServiceAndPrivateInfo(value);
            }
        }

        /// <summary>
        /// Holds the tick box inside the agreement dialog, which is kept only in memory; the
        /// confirm action requires it to be set.
        /// </summary>
        public bool IsReadPrivateAndServiceAndroid
        {
            get => _isReadPrivateAndServiceAndroid;
            set { 
                SetProperty(ref _isReadPrivateAndServiceAndroid, value); 
            }
        }

        public bool ShowPrivateDialog
        {
            get => _showPrivateDialog;
            set { SetProperty(ref _showPrivateDialog, value); }
        }

        private void ShowServiceAndPrivatePage(int delayTime)
        {
            ShowPrivateDialog = true;
        }

        /// <summary>
        /// Each read of these expression-bodied properties builds a new Command instance.
        /// </summary>
        public Command ServiceCommand => new Command((t) => { ServiceAndPrivateLogicHandle("service"); });
        public Command PrivateCommand => new Command((t) => { ServiceAndPrivateLogicHandle("private"); });
        public Command ConfirmCommand => new Command((t) => { ServiceAndPrivateLogicHandle("confirm"); });
        public Command CloseCommand => new Command((t) => { ShowPrivateDialog = false; });
        public Command SMSCodeLoginCommand => new Command(async (t) => { await AsyncNavigatonTo("SMSCodeLoginPage", ""); });
        public Command ReadPrivateAndServiceAndroidCommand => new Command((t) => { IsReadPrivateAndServiceAndroid = !IsReadPrivateAndServiceAndroid; });

        /// <summary>
        /// "service" and "private" open the agreement text in a web page; "confirm" accepts the
        /// agreement from the dialog.
        /// </summary>
        private async void ServiceAndPrivateLogicHandle(string result)
        {
            switch (result)
            {
                case "service":
                        UrlPageTransModel model = new UrlPageTransModel()
                        {
                            URL = "http://portal.example:6010/ServicePro.html",
                            Title = "服务协议"
                        };
                        await AsyncNavigatonTo("OADesignURLPage", model);
                    break;
                case "private":
                        UrlPageTransModel model2 = new UrlPageTransModel()
                        {
                            URL = "http://portal.example:6010/privacy",
                            Title = "隐私政策"
                        };
                        await AsyncNavigatonTo("OADesignURLPage", model2);
                    break;
                case "confirm":
                    // Confirming without ticking the box inside the dialog shows an error and
                    // leaves the dialog open.
                    if (!IsReadPrivateAndServiceAndroid)
                    {
                        ToastHelper.ShowToastError("请先阅读《服务协议》和《隐私政策》并且勾选已读按钮");
                    }
                    else
                    {
                        // When IsHuaWeiPhone is set, the dialog just closes and acceptance is not
                        // recorded, so IsReadPrivateAndService stays unchanged and LoginAsync will
                        // still require it.
                        if (EnvironmentService.IsHuaWeiPhone)
                        {
                            ShowPrivateDialog = false;
                        }
                        else
                        {
                            IsReadPrivateAndService = true;
                            ShowPrivateDialog = false;
                            AppSettingService.SetReadServiceAndPrivateInfo(true);
                        }
                    }
                    break;

            }
        }

        private async void DelayCallLoginAsync()
        {
            await Task.Delay(1);
            await LoginAsync();
        }

        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                LoginCommand.ChangeCanExecute();
            }
        }

        public Command LoginCommand { get; }

        public Command VerificationCodeLoginCommand { get; }

        public Command SelectCountryCommand => new Command(async () => await SelectCountryAsync());

        /// <summary>
        /// Maps a platform phone number to a three-item list read by LoginAsync in order: index 0
        /// is the user, index 1 the password, index 2 the server address for the second company
        /// login.
        /// </summary>
        private Dictionary<string, List<string>> GetPhonePasswordInfoDic()
        {
         
         Dictionary<string, List<string>> infoDic =new Dictionary<string, List<string>>()
         {
            { 
              "13800000001",
              new List<string>()
              {
                  "demo1",
                  "<PASSWORD>",
                  "http://intranet.example:8079"
              }
            },
            {
                "13800000002",
                new List<string>()
                {
                    "demo2",
                  "<PASSWORD>",
                  "http://intranet.example:8079"
                }
            }
         };
            return infoDic;
        }
        
        private async Task LoginAsync()
        {
            // Persists the current agreement state before checking it.
            AppSettingService.SetReadServiceAndPrivateInfo(this.IsReadPrivateAndService);
            if (!IsReadPrivateAndService)
            {
                if (EnvironmentService.IsHuaWeiPhone)
                {
                    ToastHelper.ShowToastError("请先阅读《服务协议》和《隐私政策》并且勾选已读按钮");
                }
                else
                {
                    ShowServiceAndPrivatePage(0);
                }
                return;
            }

            // On Android, login waits for storage permission; a granted request sets the flag and
            // re-runs LoginAsync from the top, so the agreement check repeats.
            if (Device.RuntimePlatform == Device.Android && !isHadStoragePermission)
            {
                PermissionsCheckHelper.StoragePermissionCheck(
                    action: async () => {
                        isHadStoragePermission = true;
                        await LoginAsync();
                    }, failedAction: async () => {
                        // A refused permission still continues the login only when IsXiaoMiPhone
                        // is set; otherwise nothing more happens.
                        if (EnvironmentService.IsXiaoMiPhone)
                        {
                            isHadStoragePermission = true;
                            await LoginAsync();
                        }
                    });
                // Returns at once; any continued login happens inside the permission callbacks.
                return;
            }

            // Guards against a second concurrent run; setting IsBusy and refreshing the command
            // then disables the button through CanLogin.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;
            LoginCommand.ChangeCanExecute();
            ToastHelper.ShowLoading(AppResource.Loggingin);

            // For "中国 +86" the split gives two parts and region becomes "+86"; any other number of
            // parts, such as a name that contains a space, keeps the "+86" default.
            var region = "+86";
            var countryCodeSplit = CountryRegion.Split(" ");
            if (countryCodeSplit.Length == 2)
            {
               region = countryCodeSplit[1];
            }

            var(isOk, msg) = await _loginService.PlatformLoginAsync(region, MobilePhone, Password);
            if (isOk)
            {
                //登录成功后，如果符合同意各包的登录手机号码，自动登录 
                var platformLoninMobilePhoneDic = this.GetPhonePasswordInfoDic();
                // Only numbers listed in GetPhonePasswordInfoDic get the extra company login after
                // a successful platform login.
                if (platformLoninMobilePhoneDic.ContainsKey(MobilePhone))
                {
                    var phonePasswordAndUrl = platformLoninMobilePhoneDic[MobilePhone];
                    var phoneTwo=phonePasswordAndUrl[0];
                    var passwordTwo=phonePasswordAndUrl[1];
                    var urlTwo=phonePasswordAndUrl[2];
                    var (oneKeyIsOK, message) =await _loginService.OneKeyLoginPrivateCompanyAsync(phoneTwo, passwordTwo, null, urlTwo);
                    // A failed second login overwrites isOk and msg, so the whole login is
                    // reported as failed with that message.
                    if (!oneKeyIsOK)
                    {
                        isOk=oneKeyIsOK;
                        msg=message;
                    }
                    // The approver flag is set whenever the phone number matched, even when the
                    // second login failed.
                    EnvironmentService.IsApproverAccount =true;
                }
                else
                {
                    EnvironmentService.IsApproverAccount = false;
                }
            }

            // Busy state is cleared before branching, so the button is enabled again on both
            // success and failure.
            ToastHelper.HideLoading();
            IsBusy = false;
            LoginCommand.ChangeCanExecute();
            if (!isOk)
            {
                ToastHelper.ShowToastError(msg);
                return;
            }
            else
            {
                // Reads the user stored by PlatformLoginAsync; a forced password change routes to
                // the SMS page with Status 2 instead of the main page.
                if (AppSettingService.AppSetting.PlatformLoginUser.ForceModifyPwd)
                {
                    var smsCodeInfo = new SMSCodeInfoModel()
                    {
                        PhoneNum = MobilePhone,
                        Region = region,
                        UserSign = AppSettingService.AppSetting.PlatformLoginUser.UserSign,
                        Name = AppSettingService.AppSetting.PlatformLoginUser.UserName,
                        Status = 2
                    };
                    await AsyncNavigatonTo("SMSCodeLoginUserPage", smsCodeInfo);

                }
                else
                {
                    // Android-only messages are sent before leaving the login page.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        MessagingCenter.Send<object, string>(new object(), "HiddenPrivateView", "");
                        MessagingCenter.Send<object, string>(new object(), "LoadPrivateFileAndService", "");
                    }
                    // The leading slash makes this an absolute Prism navigation, replacing the
                    // navigation stack so the login page cannot be reached with back.
                    await NavigationService.NavigateAsync("/NavigationPage/MainPage", null, true, false);
                }
            }
        }

        async Task SelectCountryAsync()
        {
            // The callback receives the "{Chinese} {Code}" text chosen on the country page;
            // non-string results leave CountryRegion unchanged.
            await AsyncNavigatonTo("CountryRegionPage", "", false, transCallBack: t =>
            {
                if (t is string result)
                {
                    this.CountryRegion = result;
                }
            });
        }

        /// <summary>
        /// 验证码登录
        /// </summary>
        /// <returns></returns>
        public async Task VerificationCodeLoginAsync()
        {
            ToastHelper.ShowToastMessage("未实现！");
            await Task.CompletedTask;
        }

    }
}
