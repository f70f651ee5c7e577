/*
 * Drives the SMS-code login screen: the user picks a country region, enters a phone number and
 * must accept the service and privacy terms before a verification code is requested. The
 * read-terms state lives in IsReadPrivateAndService, seeded from AppSettingService on iOS only,
 * while the dialog path uses a separate IsReadPrivateAndServiceAndroid checkbox that
 * ConfirmCommand checks before it marks the terms read and hides ShowPrivateDialog. NextBtnLogic
 * checks these in order: terms, then phone, then region parsing, then the code request. Only after
 * the request succeeds does it navigate to SMSCodeLoginSMSPage with an SMSCodeInfoModel carrying
 * region, phone and returned code.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Mine;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using static TORNERIA.Mobile.Core.Models.Base.SAPCallBackBaseModel;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class SMSCodeLoginPageViewModel : SAPCallBackBaseModel
    {
        private string _mobilePhone;
        private string _countryRegion;

        private bool _isReadPrivateAndService;
        private bool _isReadPrivateAndServiceAndroid;
        private bool _showPrivateDialog;

        public SMSCodeLoginPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            // The default value follows the "name +code" shape that NextBtnLogic splits on a space
            // to get the dialing code.
            CountryRegion = "中国 +86";
            // This is async void, so the constructor returns before the stored flag is read and
            // the property may update a moment later.
            UpdateCheckBoxStatus();
        }

        /// <summary>
        /// On iOS the checkbox starts from the saved acceptance; on other platforms it always
        /// starts unchecked, so the user must confirm again each time the page is built.
        /// </summary>
        private async void UpdateCheckBoxStatus()
        {
            if (Device.RuntimePlatform== "iOS")
            {
                IsReadPrivateAndService = await AppSettingService.IsReadServiceAndPrivateInfo();
            }
            else
            {
                IsReadPrivateAndService = false;
            }
        }

        private async void DelayCheckPrivateAndService()
        {
            var isRead = await AppSettingService.IsReadServiceAndPrivateInfo();
            if (!isRead)
            {
                ShowServiceAndPrivatePage(0);
            }
        }

        private void ShowServiceAndPrivatePage(int delayTime)
        {
            ShowPrivateDialog = true;
        }

        /// <summary>
        /// Handles the three keys "service", "private" and "confirm"; any other string falls
        /// through the switch and does nothing.
        /// </summary>
        private async void ServiceAndPrivateLogicHandle(string result)
        {
            switch (result)
            {
                case "service":
                    {
                        var parmeter = new UrlPageTransModel()
                        {
                            URL = "http://terms.example:6010/ServicePro.html",
                            Title = "服务协议"
                        };
                        await AsyncNavigatonTo("OADesignURLPage", parmeter, false, false, true);
                        break;
                    }
                case "private":
                    {
                        var parmeter = new UrlPageTransModel()
                        {
                            URL = "http://terms.example:6010/privacy",
                            Title = "隐私政策"
                        };
                        await AsyncNavigatonTo("OADesignURLPage", parmeter, false, false, true);
                        break;
                    }
                case "confirm":
                    {
                        // Confirm only counts once the in-dialog checkbox has been ticked through
                        // ReadPrivateAndServiceAndroidCommand.
                        if (!IsReadPrivateAndServiceAndroid)
                        {
                            ToastHelper.ShowToastError("请先阅读《服务协议》和《隐私政策》并且勾选已读按钮");
                        }
                        else
                        {
                            // On these devices the dialog just closes and neither
                            // IsReadPrivateAndService nor the stored setting is changed.
                            if (EnvironmentService.IsHuaWeiPhone)
                            {
                                ShowPrivateDialog = false;
                                return;
                            }
                            IsReadPrivateAndService = true;
                            ShowPrivateDialog = false;
                            // Persisting the flag lets UpdateCheckBoxStatus restore the checked
                            // state the next time the page is built on iOS.
                            AppSettingService.SetReadServiceAndPrivateInfo(true);
                        }
                        break;
                    }
            }
        }

        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { SetProperty(ref _mobilePhone, value); }
        }

        public string CountryRegion
        {
            get { return _countryRegion; }
            set { SetProperty(ref _countryRegion, value); }
        }

        public bool IsReadPrivateAndService
        {
            get => _isReadPrivateAndService;
            set => SetProperty(ref _isReadPrivateAndService, value);
        }

        public bool IsReadPrivateAndServiceAndroid
        {
            get => _isReadPrivateAndServiceAndroid;
            set => SetProperty(ref _isReadPrivateAndServiceAndroid, value);
        }

        public bool ShowPrivateDialog
        {
            get => _showPrivateDialog;
            set => SetProperty(ref _showPrivateDialog, value);
        }

        /// <summary>
        /// Each command property builds a new Command on every read.
        /// </summary>
        public Command ServiceCommand => new Command(t =>
        {
            ServiceAndPrivateLogicHandle("service");
        });

        public Command PrivateCommand => new Command(t =>
        {
            ServiceAndPrivateLogicHandle("private");
        });

        public Command ConfirmCommand => new Command(t =>
        {
            ServiceAndPrivateLogicHandle("confirm");
        });

        public Command CloseCommand => new Command(t =>
        {
            ShowPrivateDialog = false;
        });

        public Command ReadPrivateAndServiceAndroidCommand => new Command(t =>
        {
            IsReadPrivateAndServiceAndroid = !IsReadPrivateAndServiceAndroid;
        });

        /// <summary>
        /// Only a string passed back by CountryRegionPage replaces CountryRegion; other results
        /// leave it unchanged.
        /// </summary>
        public Command SelectCountryCommand => new Command(async t =>
        {
            await AsyncNavigatonTo("CountryRegionPage", "", false, false, true, c =>
            {
                if (c is string str)
                {
                    this.CountryRegion = str;
                    return;
                }
            });
        });

        public Command NextPageCommand => new Command(t => {
            NextBtnLogic();
        });

        private async void NextBtnLogic()
        {
            // Without accepted terms, HuaWei devices get a toast, and other devices get the terms
            // dialog, which the user has to confirm.
            if (!IsReadPrivateAndService)
            {
                if (EnvironmentService.IsHuaWeiPhone)
                {
                    ToastHelper.ShowToastError("请先阅读《服务协议》和《隐私政策》并且勾选已读按钮");
                }
                else
                {
                    ShowPrivateDialog = true;
                }
                return;
            }
            // Reaching here means the terms were accepted, so the acceptance is saved before any
            // further checks.
            AppSettingService.SetReadServiceAndPrivateInfo(true);

            if (String.IsNullOrEmpty(MobilePhone))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputMobilephone);
                return;
            }

            // For "中国 +86" the split gives two parts and region becomes "+86"; a value with no
            // space or with more than one space keeps the "+86" fallback.
            var strSplit = CountryRegion.Split(" ");
            var region = "+86";
            if (strSplit.Length == 2)
            {
                region = strSplit[1];
            }

            var smsInfoModel = new SMSCodeInfoModel()
            {
                Region = region,
                PhoneNum = MobilePhone
            };

            var vcRes = await MineNetService.GetMessageValidCode(region,MobilePhone);
            // A null response is treated as a network failure, while a non-zero Code shows the
            // server's own message.
            if (vcRes == null)
            {
                ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                return;
            }

            if (vcRes.Code != 0)
            {
                ToastHelper.ShowToastError(vcRes.Msg);
                return;
            }

            // The returned code travels with the model to the next page.
            smsInfoModel.ValidCode = vcRes.Result;

            await AsyncNavigatonTo("SMSCodeLoginSMSPage", smsInfoModel, false, false, true);
        }
    }
}
