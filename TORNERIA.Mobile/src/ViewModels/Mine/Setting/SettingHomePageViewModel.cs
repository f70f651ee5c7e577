/*
 * Builds the settings menu and handles its row taps, plus a logout command sent through
 * MessagingCenter. NavigationTransParams fills ContentArray with six rows whose Index carries a
 * SettingCellTypeEnum value. SelectItemCommand forwards the tapped row to HandleCellItemAction,
 * which switches on that Index to navigate, show a confirm dialog, or upload logs. The log-upload
 * branch reads two local log paths, uploads each file to the document server, then registers the
 * returned file ID through MineNetService, stopping at the first failure. Phone number, token,
 * session key and similar values come from AppSettingService.AppSetting.PlatformLoginUser.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Views.Mine.Setting;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Services.Mine;
using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.ViewModels.Mine.Setting
{
    /// <summary>
    /// 设置ViewModel
    /// </summary>
    public class SettingHomePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Backing field for ContentArray; it stays null until NavigationTransParams runs.
        /// </summary>
        private List<CommonTitleContentModel> _contentArray;

        public SettingHomePageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
        /// <summary>
        /// Display order is privacy policy, service agreement, account cancellation, change
        /// password, log upload, about. The Index set on each row decides what a tap does, whatever
        /// the local variable is called. The parameters argument is ignored.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            List<CommonTitleContentModel> list = new List<CommonTitleContentModel>();
            CommonTitleContentModel normalInfoModel = new CommonTitleContentModel
            {
                Content = AppResource.PrivacyPolicy,
                Index = (int)SettingCellTypeEnum.PrivacyPolicy
            };
            list.Add(normalInfoModel);

            CommonTitleContentModel passWordModel = new CommonTitleContentModel()
            {
                Content = AppResource.ServiceAgreement,
                Index = (int)SettingCellTypeEnum.ServiceAgreement
            };
            list.Add(passWordModel);

            CommonTitleContentModel registerModel = new CommonTitleContentModel
            {
                Content = AppResource.AccountCancellation,
                Index = (int)SettingCellTypeEnum.AccountCancellation
            };
            list.Add(registerModel);

            CommonTitleContentModel cancelRegisterModel = new CommonTitleContentModel
            {
                Content = AppResource.ChangePassword,
                Index = (int)SettingCellTypeEnum.ChangePassword
            };
            list.Add(cancelRegisterModel);

            CommonTitleContentModel updateLogModel = new CommonTitleContentModel
            {
                Content = "上传日志",
                Index = (int)SettingCellTypeEnum.UpdateLog
            };
            list.Add(updateLogModel);

            CommonTitleContentModel aboutModel = new CommonTitleContentModel
            {
                Content = AppResource.About,
                Index = (int)SettingCellTypeEnum.About
            };
            list.Add(aboutModel);
            // With six rows, only the row at index 0 gets IsFirstCell and only the row at index 5
            // gets IsLastCell.
            int cellsCount = list.Count;
            for (int i = 0; i < cellsCount; i++)
            {
                CommonTitleContentModel curModel = list[i];
                curModel.IsFirstCell = i == 0;
                curModel.IsLastCell = (i + 1) == cellsCount;
            }

            this.ContentArray = list;
        }

        #region ===================================== Get/Set ==============================
        /// <summary>
        /// 内容Array
        /// </summary>
        public List<CommonTitleContentModel> ContentArray
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }
        #endregion

        #region ================================== Command ========================
        /// <summary>
        /// cell选择事件
        /// </summary>
        public Command SelectItemCommand => new Command((object t) =>
        {
            // A parameter that is not a CommonTitleContentModel becomes null here, so such taps
            // are ignored.
            var cellModel = t as CommonTitleContentModel;
            if (cellModel != null)
            {
                this.HandleCellItemAction(cellModel);
            }
        });

        /// <summary>
        /// 退出登录
        /// </summary>
        public Command LoginOutCommand => new Command((object t) =>
        {
            // Sends a message keyed by the localized LoginOut string with the argument "0" from a
            // new sender object. The actual logout is done by whatever subscribes to that key.
            MessagingCenter.Send<object, string>(new object(), AppResource.LoginOut, "0");
        });

        #endregion

        #region ================ Tools ========================
        /// <summary>
        /// 处理cell的行为拦截
        /// </summary>
        private async void HandleCellItemAction(CommonTitleContentModel cellModel)
        {
            // Casts the stored int back to SettingCellTypeEnum. Values without a case reach
            // default and do nothing.
            SettingCellTypeEnum cellTypeEnum = (SettingCellTypeEnum)cellModel.Index;
            switch (cellTypeEnum)
            {
                case SettingCellTypeEnum.ServiceAgreement:
                    //跳转服务协议
                    UrlPageTransModel urlPageTransModel = new UrlPageTransModel()
                    {
                        URL = "http://portal.example:6010/service.html",
                        Title = AppResource.ServiceAgreement
                    };
                    await AsyncNavigatonTo("OADesignURLPage", urlPageTransModel);
                    break;
                case SettingCellTypeEnum.PrivacyPolicy:
                    //跳转隐私政策
                    UrlPageTransModel urlPageTransModel2 = new UrlPageTransModel()
                    {
                        URL = "http://portal.example:6010/privacy",
                        Title = AppResource.PrivacyPolicy
                    };
                    await AsyncNavigatonTo("OADesignURLPage", urlPageTransModel2);
                    break;
                // Nothing happens here until the user confirms. Navigation to UnRegisterHomePage
                // runs only inside the callback passed to PushChooseAlertNotice.
                case SettingCellTypeEnum.AccountCancellation:
                    //跳转注销账户
                    PushChooseAlertNotice(AppResource.CancellationAccount_DataCantRecovered_PleaseBeCareful,  async() =>
                    {
                        await AsyncNavigatonTo("UnRegisterHomePage", "");
                    });
                    break;
                // The payload is built from the logged-in user's phone number and sign, with
                // Status set to 3, and is passed to SMSCodeLoginUserPage.
                case SettingCellTypeEnum.ChangePassword:
                    //跳转修改密码
                    SMSCodeInfoModel codeInfoModel = new SMSCodeInfoModel()
                    {
                        PhoneNum = AppSettingService.AppSetting.PlatformLoginUser.MobilePhone,
                        UserSign = AppSettingService.AppSetting.PlatformLoginUser.UserSign,
                        Status = 3
                    };
                    await AsyncNavigatonTo("SMSCodeLoginUserPage", codeInfoModel);
                    break;
                case SettingCellTypeEnum.About:
                    await AsyncNavigatonTo("AboutPage", "");
                    break;
                case SettingCellTypeEnum.UpdateLog:
                    // The error-log path may be null or empty and is then skipped. The
                    // request-record path is required: if it is null, the method shows an error
                    // toast and uploads nothing.
                    string logerrorPath = LogRecordHandleModel.ReadLogErrorInfoPath();
                    string path = await LogRecordHandleModel.ReadRecordRequestInfo();
                    

                    if(path== null)
                    {
                        ToastHelper.ShowToastError("读数据发生错误，请联系管理员");
                    }
                    else
                    {
                        // The request-record file is uploaded first and the error log second, so
                        // at most two files are uploaded.
                        List<string> paths = new List<string>();
                        paths.Add(path);
                        if (!String.IsNullOrEmpty(logerrorPath))
                        {
                            paths.Add(logerrorPath);
                        }

                        // hasError ends the loop after the first failure. The check at the top of
                        // the loop covers the registration step, which sets hasError without
                        // breaking; the next pass then exits here.
                        bool hasError = false;
                        ToastHelper.ShowLoading("正在上传...");
                        foreach (var tpath in paths)
                        {
                            if (hasError)
                            {
                                break;
                            }
                            // The server URL and token are read from settings again on every pass.
                            string url = AppSettingService.AppSetting.PlatformLoginUser.DocumentServer;
                            string token = AppSettingService.AppSetting.PlatformLoginUser.Token;

                            // A null result or a non-zero Code counts as failure. On Code 0,
                            // Result.FileID is used in the registration call below.
                            var uploadResult = await DocumentServerHelper.UploadAsync(url, token, tpath);
                            if (uploadResult == null)
                            {
                                hasError = true;
                                ToastHelper.ShowToastError("上传服务器失败");
                                break;
                            }
                            if (uploadResult.Code != 0)
                            {
                                hasError = true;
                                ToastHelper.ShowToastError(uploadResult.Msg);
                                break;
                            }

                            // Registers the uploaded file with the user's identity and device
                            // details. The same FileID value is sent as both FilePath and FileID.
                            ApiResult apiResult = await MineNetService.UploadLogInfoAsync(new Dictionary<string, object>
                            {
                                {"CompanyID",0 },
                                {"UserSign",AppSettingService.AppSetting.PlatformLoginUser.UserSign },
                                {"SessionKey",AppSettingService.AppSetting.PlatformLoginUser.SessionKey.SAPToString() },
                                {"FilePath",uploadResult.Result.FileID },
                                {"FileID",uploadResult.Result.FileID },
                                {"DeviceName",AppSettingService.GetDeviceName()},
                                {"DeviceType",AppSettingService.GetDeviceType()},
                                {"OSVersion","15.4" },
                                {"UserName",AppSettingService.AppSetting.PlatformLoginUser.UserName },
                                {"ClientVersion",AppInfo.VersionString }
                            });
                            // A null response gets the generic upload-failed toast; a non-zero
                            // Code shows the server's Msg.
                            if (apiResult != null)
                            {
                                if (apiResult.Code != 0)
                                {
                                    hasError = true;
                                    ToastHelper.ShowToastError(apiResult.Msg);
                                }
                            }
                            else
                            {
                                hasError = true;
                                ToastHelper.ShowToastError("上传服务器失败");
                            }
                        }

                        // The success toast appears only when every file uploaded and registered.
                        // For example, if the first file succeeds but the second upload returns
                        // null, the user sees only the failure toast.
                        if (!hasError)
                        {
                            ToastHelper.ShowToastSuccess("上传成功");
                        }
                    }

                    break;
                default:
                    break;
            }
        }
        #endregion
    }

}
