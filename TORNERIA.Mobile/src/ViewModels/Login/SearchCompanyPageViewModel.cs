/*
 * Lets the user register a company by searching a server in one of three ways: by account code, by
 * mobile phone or by company code, each with its own tab and its own server address field.
 * NavigationTransParams rebuilds the tabs and clears every input each time the page is navigated
 * to, and TabBarsButtonCommand switches which input view is visible while tracking the chosen tab
 * in _selIndex. A search runs through GetCheckData, which validates the chosen mode's inputs and
 * server URL. SearchCompanyAsync then posts an AES-encrypted request as MessagePack, converts the
 * returned companies into CompanyModel records, stores them through CompanyService and navigates
 * back with the first company's ID. Typing a five-character company code also looks up that
 * company's server and fills in the third address field.
 */
using Prism.Events;
using Prism.Mvvm;
using Prism.Navigation;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MessageEvent.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Mine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using static TORNERIA.Mobile.Core.Models.Base.SAPCallBackBaseModel;

namespace TORNERIA.Mobile.ViewModels.Login
{
    public class SearchCompanyPageViewModel : SAPCallBackBaseModel
    {
        readonly CompanySettingChangedEvent companySettingChangedEvent;

        /// <summary>
        /// Starts true so the account view is visible to match the initial _selIndex of 0 and the
        /// first tab being selected.
        /// </summary>
        private bool _firstShow = true;
        private List<TabBarsButtonModel> _barArray;
        /// <summary>
        /// Holds the tab index 0, 1 or 2; search commands add 1 to it to get the type code used by
        /// GetCheckData.
        /// </summary>
        private int _selIndex;

        private bool _secondShow;

        private bool _thirdShow;

        private string _serverAddress1;
        private string _serverAddress2;
        private string _serverAddress3;
        private string _companyCode;
        private string _userCode;
        private string _mobilePhone;

        public SearchCompanyPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator) : base(navigationService)
        {
            companySettingChangedEvent = eventAggregator.GetEvent<CompanySettingChangedEvent>();

            ByMobilePhoneCommand = new Command(async () => { await ByMobilePhoneAsync(); });
            ByCompanyCodeCommand = new Command(async () => { await ByCompanyCodeAsync(); });
        }

        public override void NavigationTransParams(object parameters)
        {
            ConfigBarButtons();
            ServerAddress1 = "http://";
            ServerAddress2 = "http://";
            ServerAddress3 = "http://";
            MobilePhone = "";
            CompanyCode = "";
            UserCode = "";
        }

        /// <summary>
        /// The list order fixes the index each tab reports: 0 account code, 1 mobile phone, 2
        /// company code.
        /// </summary>
        private void ConfigBarButtons()
        {
            var barButton1 = new TabBarsButtonModel()
            {
                Title = AppResource.Tab_TitleByAccount,
                IsSelected = true,
                Type = TabBarsButtonEnum.ByUserCode
            };
            var barButton2 = new TabBarsButtonModel()
            {
                Title = AppResource.Tab_TitleByMobilePhone,
                IsSelected = false,
                Type = TabBarsButtonEnum.ByMobilePhone
            };
            var barButton3 = new TabBarsButtonModel()
            {
                Title = AppResource.Tab_TitleByCompanyCode,
                IsSelected = false,
                Type = TabBarsButtonEnum.ByCompanyCode
            };
            BarButtonArray = new List<TabBarsButtonModel>
            {
                barButton1,
                barButton2,
                barButton3
            };
        }

        public List<TabBarsButtonModel> BarButtonArray
        {
            get => _barArray;
            set => SetProperty(ref _barArray, value);
        }

        public Command TabBarsButtonCommand => new Command(p =>
        {
            // The parameter must be a boxed int, since any other type makes the cast throw;
            // re-selecting the current tab is ignored.
            int index = (int)p;
            if (index == this._selIndex) return;
            this._selIndex = index;
            ShowAccountView = index == 0;
            ShowMobilePhoneView = index == 1;
            ShowCompanyCodeView = index == 2;
        });

        public bool ShowAccountView
        {
            get => _firstShow;
            set => SetProperty(ref _firstShow, value);
        }

        public bool ShowMobilePhoneView
        {
            get => _secondShow;
            set => SetProperty(ref _secondShow, value);
        }

        public bool ShowCompanyCodeView
        {
            get => _thirdShow;
            set => SetProperty(ref _thirdShow, value);
        }

        public string ServerAddress1
        {
            get => _serverAddress1;
            set => SetProperty(ref _serverAddress1, value);
        }

        public string ServerAddress2
        {
            get => _serverAddress2;
            set => SetProperty(ref _serverAddress2, value);
        }

        public string ServerAddress3
        {
            get => _serverAddress3;
            set => SetProperty(ref _serverAddress3, value);
        }

        public string CompanyCode
        {
            get => _companyCode;
            set => SetProperty(ref _companyCode, value);
        }

        public string UserCode
        {
            get => _userCode;
            set => SetProperty(ref _userCode, value);
        }

        public string MobilePhone
        {
            get => _mobilePhone;
            set => SetProperty(ref _mobilePhone, value);
        }

        /// <summary>
        /// Searches with the mode of whichever tab is showing, e.g. _selIndex 2 gives type 3, the
        /// company-code search.
        /// </summary>
        public Command ByUserCodeCommand => new Command(async p =>
        {
            await SearchCompanyAsync(_selIndex + 1);
        });


        public Command ByMobilePhoneCommand { get; }
        public Command ByCompanyCodeCommand { get; }

        /// <summary>
        /// Each text change is passed along as the raw value and filtered in TextChangedAsync.
        /// </summary>
        public Command TextChangedCommand => new Command(async (t) =>
        {
            await TextChangedAsync(t);
        });

        private async Task ByUserCodeAsync()
        {
            await SearchCompanyAsync(1);
        }

        private async Task ByMobilePhoneAsync()
        {
            await SearchCompanyAsync(2);
        }

        private async Task ByCompanyCodeAsync()
        {
            await SearchCompanyAsync(3);
        }

        private async Task TextChangedAsync(object t)
        {
            // Only when the text is exactly five characters long does a lookup run, so shorter or
            // longer input is ignored without a request.
            if (t == null || string.IsNullOrWhiteSpace(t.ToString())) return;
            var text = t.ToString();
            if (text.Length != 5)
            {
                return;
            }

            // The lookup reads the CompanyCode property rather than the text parameter.
            var res = await MineNetService.CompanyServerGetCompanyAsync(CompanyCode);
            if (res != null)
            {
                if (res.Code == 0)
                {
                    if (res.Result == null)
                    {
                        ToastHelper.ShowToastError("返回公司为空");
                    }
                    else
                    {
                        // A successful lookup fills only ServerAddress3, the field used by the
                        // company-code search.
                        ServerAddress3 = res.Result.ServerName;
                    }
                }
                else
                {
                    ToastHelper.ShowToastError(res.Msg);
                }
            }
            else
            {
                ToastHelper.ShowToastError("数据请求失败");
            }
        }

        /// <summary>
        /// Maps the type to its server address and request model: 1 sets UserCode, 3 sets
        /// CompanyCode, and 2 sets neither field. Any failure shows a toast and returns an empty
        /// URL with a null model, which SearchCompanyAsync treats as a stop signal.
        /// </summary>
        private (string url, UserCompanyParamModel model) GetCheckData(int type)
        {
            string url;
            var userCompanyParamModel = new UserCompanyParamModel();
            switch (type)
            {
                case 3:
                    url = this.ServerAddress3;
                    userCompanyParamModel.CompanyCode = CompanyCode;
                    break;
                case 2:
                    url = this.ServerAddress2;
                    break;
                case 1:
                    url = this.ServerAddress1;
                    userCompanyParamModel.UserCode = UserCode;
                    break;
                // An unknown type leaves the URL empty, which then fails the Uri check below.
                default:
                    url = string.Empty;
                    break;
            }

            if (type == 1 && String.IsNullOrEmpty(UserCode))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputAccountCode);
                return (string.Empty, null);
            }

            if (type == 2 && String.IsNullOrEmpty(MobilePhone))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputMobilephone);
                return (string.Empty, null);
            }

            if (type == 3 && String.IsNullOrEmpty(CompanyCode))
            {
                ToastHelper.ShowToastError(AppResource.PleaseInputCompanyCode);
                return (string.Empty, null);
            }

            try
            {
                _ = new Uri(url);
            }
            catch (Exception)
            {
                ToastHelper.ShowToastError(AppResource.Invalid_ServerAddress);
                return (string.Empty, null);
            }
            return (url, userCompanyParamModel);
        }

        private async Task SearchCompanyAsync(int type)
        {
            var (initUrl, model) = GetCheckData(type);
            if (String.IsNullOrEmpty(initUrl) || model == null)
            {
                return;
            }
            if (initUrl.LastOrDefault() != '/')
            {
                initUrl += @"/";
            }

            var strData = AESEncryptor.PlatformEncrypt(model, "YOUR_PLATFORM_AES_KEY", "YOUR_PLATFORM_AES_IV");
            // From here on, each exit path, including the catch, calls HideLoading before it shows
            // any message or navigates away.
            ToastHelper.ShowLoading(AppResource.Wait_Query);
            try
            {
                // The encrypted model is sent as MessagePack; any exception from the request or
                // the handling below goes to the catch, which logs it and shows its message.
                var res = await ApiClient.PostAsync<ApiItemResult<List<UserCompanyModel>>>(initUrl + "api/UserLogin/V1/UserCompany", strData, MediaFormatterType.MessagePack);

                if (res.Code != 0)
                {
                    ToastHelper.HideLoading();
                    ToastHelper.ShowToastError(res.Msg);
                    return;
                }

                if (res.Result != null && res.Result.Count > 0)
                {
                    var companyInfo = new List<CompanyModel>();
                    long userSign = 0;
                    // Companies are tagged with the signed-in platform user's UserSign, or 0 when
                    // no platform user is stored.
                    if (AppSettingService.AppSetting?.PlatformLoginUser != null)
                        userSign = AppSettingService.AppSetting.PlatformLoginUser.UserSign;
                    res.Result.ForEach(c =>
                     {
                         // Server addresses are normalised through HttpFactory.GetUrlBaseAddress,
                         // and CreateDate is set to the local time of the search.
                         companyInfo.Add(new CompanyModel
                         {
                             CompanyCode = c.CompanyCode,
                             DownLoadServer = HttpFactory.GetUrlBaseAddress(c.DownLoadServer),
                             IconUrl = c.IconUrl,
                             ID = c.ID,
                             IsSbo = c.IsSbo,
                             Name = c.Name,
                             WebServer = HttpFactory.GetUrlBaseAddress(c.WebServer),
                             UpLoadServer = HttpFactory.GetUrlBaseAddress(c.UpLoadServer),
                             CreateDate = DateTime.Now,
                             PlatfromUserSign = userSign
                         });
                     });

                    await CompanyService.AddCompanyAsync(companyInfo);
                    ToastHelper.HideLoading();
                    // Only the first returned company's ID is passed back to the previous page,
                    // though all of them were stored.
                    await AsyncGoBack(companyInfo.First().ID, false, 0, true);
                }
                else
                {
                    ToastHelper.HideLoading();
                    ToastHelper.ShowToastError("返回公司为空");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "搜索公司时出错");
                ToastHelper.HideLoading();
                ToastHelper.ShowToastError(ex.Message);
            }
        }
    }
}
