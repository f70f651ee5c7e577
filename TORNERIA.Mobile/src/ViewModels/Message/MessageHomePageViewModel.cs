using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Message;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.EntityModel.Common;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Message;
using TORNERIA.Mobile.Core.Services.Mine;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.ViewModels.Message
{
    public class MessageHomePageViewModel: SAPTabNavBaseModel
    {
        IMSDKService _imSDKService;
        private string selCompanyName = "";
        private List<int> _loginCompanyList = new List<int>();
        private List<int> _closeCompanyList = new List<int>();

        private long _dataPoint = 0;

        bool isReadDataing = false;

        int testBadgeNum = 0;

        #region 属性字段
        List<CommonTitleContentModel> _companyArray;
        public List<CommonTitleContentModel> CompanyInfoData
        {
            get
            {
                if (_companyArray != null)
                {
                    return _companyArray;
                }
                return new List<CommonTitleContentModel>();
            }
            set
            {
                SetProperty(ref _companyArray, value);
                CompanyInfoVisible = (CompanyInfoData != null && CompanyInfoData.Count > 1);
            }
        }
        bool _companyInfoVisible;
        public bool CompanyInfoVisible
        {
            get => _companyInfoVisible;
            set => SetProperty(ref _companyInfoVisible, value);
        }
        private ObservableCollection<MessageGroupTitleListItemModel> _contentArray;
        
        public ObservableCollection<MessageGroupTitleListItemModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        public Command SearchCommand
        {
            get => new Command(t =>
            {
                if (t is string sStr)
                {
                    _blurStr = sStr;
                    UpdateContentInfo();
                }
            });
        }
        
        private string _blurStr = "";
        public Command SelectItemCommand
        {
            get => new Command(t =>
            {
                if (t is MessageGroupTitleListItemModel groupModel)
                {
                    ItemCellAction(groupModel);
                }
            });
        }
        
        public Command DownRefreshCommand
        {
            get => new Command(t =>
            {
                if (GetCurShowCompanyID() == 0)
                {
                    IsRefreshingEx = false;
                    ToastHelper.ShowToastError(AppResource.PleaseLoginFirst);
                    return;
                }

                StartWebRequest();
            });
        }
        
        public Command UpRefreshCommand
        {
            get => new Command(t =>
            {
                if (_dataPoint == 0)
                {
                    return;
                }

                int curInx = (int) t;
                int maxInx = ContentArray.Count - 1;
                if (curInx != maxInx)
                {
                    return;
                }

                StartWebRequest(false, _dataPoint);
            });
        }
        
        private bool _isRefreshing;
        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        
        public Command CompanySelCommand
        {
            get => new Command(t =>
            {
                if (t is CommonTitleContentModel sModel)
                {
                    CompanySelAction(sModel);
                }
            });
        }

        #endregion

        #region 方法逻辑

        IDialogService _dialogService;
        public MessageHomePageViewModel(INavigationService navigationService, IEventAggregator eventAggregator, IMSDKService imSDKService, IDialogService dialogService) : base(navigationService, eventAggregator)
        {
            _imSDKService = imSDKService;
            _dialogService = dialogService;

            LoginIMSDK();

            PageWillShowFromTabTapped(true);

            MessagingCenter.Subscribe<object, string>(this, AppResource.LoginOut, (s, e) =>
            {
                LoginOut(e);
            });

            MessagingCenter.Subscribe<object, string>(this, "MessagePageOpenScanPageResult",
                (s, e) =>
                {
                    HandleQRCodeStr(e);
                });
            
            MessagingCenter.Subscribe<object, string>(this, "ForceToChangePassword", async (s, e) =>
            {
                await Task.Delay(1000);
                ForceToChangePassword(e);
            });

            Title = AppResource.Message;

            EnvironmentService.HadShowBadgeAndroid = true;

            LogRecordHandleModel.ClearRecordRequestHistory();
            
            DashboardModel.UpdateDashboardInfo();
        }

        public override void UpdateTabbedPageBadgeNum(int index, string numbers, bool isSend = true)
        {
            base.UpdateTabbedPageBadgeNum(index, numbers, true);
            _imSDKService?.UpdateMessageCount(int.Parse(numbers));
        }

        private bool needReQuestInfo = false;
        private bool isQueryNetAllCompanyInfo = false;

        public async void PageWillShowFromTabTapped(bool isGetCache = false)
        {
            var tempArray = await UpdateCompanyInfo();
            StartWebRequest(true, 0, isGetCache);

            queryNetAllCompanyInfo(tempArray);
        }

        private async void queryNetAllCompanyInfo(List<CompanyModel> companyList)
        {
            if (isQueryNetAllCompanyInfo)
            {
                return;
            }
            isQueryNetAllCompanyInfo = true;

            List<int> localCompanyIDS = new List<int>();
            int companyCount = 0;
            if (companyList != null)
            {
                companyCount = companyList.Count;
                foreach (CompanyModel item in companyList)
                {
                    localCompanyIDS.Add(item.ID);
                }
            }
            
            var netCompanyList = await MineNetService.CompanyMobileUserGetAllAsync();
            if (netCompanyList != null && netCompanyList.Code == 0 && netCompanyList.Result != null)
            {
                List<CompanyModel> addCompanyList = new List<CompanyModel>();
                foreach (CompanyModel model in netCompanyList.Result)
                {
                    if (!localCompanyIDS.Contains(model.ID))
                    {
                        addCompanyList.Add(model);
                    }
                }

                if (addCompanyList.Count > 0)
                {
                    await CompanyService.AddCompanyAsync(addCompanyList);

                    if (companyCount == 0)
                    {
                        ToastHelper.ShowToastMessage("当前没有已登录的公司，请在 设置->我的公司 中登录");
                    }
                }
            }
            
        }

        public override void ViewWillAppear(object parameters)
        {
            base.ViewWillAppear(parameters);

            if (needReQuestInfo)
            {
                needReQuestInfo = false;
                StartWebRequest();
            }
        }

        void LoginIMSDK()
        {
            _imSDKService.Login(AppSettingService.AppSetting.PlatformLoginUser.UserSign.ToString(), AppSettingService.AppSetting.PlatformLoginUser.ImSig, AppSettingService.AppSetting.PlatformLoginUser.AccountType, (t) =>
            {
                if (t is TIMMessageModel tModel)
                {
                    if (tModel.Type == Core.Models.Enums.TIMSDKEnum.KICKED_OFFLINE)
                    {
                        PushChooseAlertNotice(AppResource.YourAccountLoggedOnOtherDevices, () =>
                        {
                            LoginOut();
                        });
                    }
                    else if (tModel.Type == Core.Models.Enums.TIMSDKEnum.COMPANY_OFFLINE)
                    {
                        CompanyOfflineLogical(tModel);
                    }
                }
                
                Console.WriteLine("test push:"+t);
            });
        }

        async void CompanyOfflineLogical(TIMMessageModel tModel)
        {
            bool isCompanyOffLine = false;
            if (tModel.MessageInfo != null)
            {
                if (tModel.MessageInfo is List<MessagePushModel> tempList)
                {
                    if (tempList.Count > 0)
                    {
                        foreach (var item in tempList)
                        {
                            if (item.MessageType == EntityModel.Enums.Message.MessageType.AuthorExpiredMsg)
                            {
                                CompanyModel cModel = await CompanyService.GetCompanyAsync(item.CompanyID);
                                if (cModel != null)
                                {
                                    if (NullDataHandle.SAPToString(item.FormID) == cModel.LoginUser?.SessionKey)
                                    {
                                        isCompanyOffLine = true;
                                        LoginOut(item.CompanyID.ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            if (isCompanyOffLine)
            {
                return;
            }

            StartWebRequest();
        }

        public async void StartWebRequest(bool isGetNew = true, long tDataPoint = 0, bool isGetCache = false)
        {
            int companyID = GetCurShowCompanyID();
            if (companyID == 0)
            {
                IsRefreshingEx = false;
                return;
            }
            
            var cModel = await CompanyService.GetCompanyAsync(companyID);
            if (cModel == null)
            {
                return;
            }

            if (isGetCache)
            {
                GetCacheInfo(cModel);
            }
            _dataPoint = await MessageService.MessageGroupList(cModel, isGetNew, tDataPoint);

            UpdateContentInfo();

            IsRefreshingEx = false;
        }

        private async void GetCacheInfo(CompanyModel tCompanyModel)
        {
            var netList = await MessageService.GetMessageGroupTitleCacheAsync(tCompanyModel);
            if (netList != null)
            {
                ContentArray = new ObservableCollection<MessageGroupTitleListItemModel>(netList);
            }
        }

        private async void UpdateContentInfo(CompanyModel tCompanyModel = null)
        {
            int companyID = GetCurShowCompanyID();
            if (companyID == 0)
            {
                return;
            }

            CompanyModel cModel;
            if (tCompanyModel == null)
            {
                cModel = await CompanyService.GetCompanyAsync(companyID);
            }
            else
            {
                cModel = tCompanyModel;
            }
            var netList = await MessageService.GetMessageGroupTitleCacheAsync(cModel);

            if (!string.IsNullOrEmpty(_blurStr))
            {
                netList = netList.FindAll(t =>
                {
                    return NullDataHandle.SAPToString(t.Subject).Contains(_blurStr) ||
                           NullDataHandle.SAPToString(t.MsgText).Contains(_blurStr);
                });
            }

            if (!CompareIsEqual(netList))
            {
                ContentArray = new ObservableCollection<MessageGroupTitleListItemModel>(netList);
            }

            UpdateBadage();
        }

        private bool CompareIsEqual(List<MessageGroupTitleListItemModel> cList)
        {
            bool result = true;
            int preCont = ContentArray == null ? 0 : ContentArray.Count;
            int nextCount = cList == null ? 0 : cList.Count;
            if (preCont == nextCount)
            {
                for (int i = 0; i < preCont; i++)
                {
                    var p1 = ContentArray[i];
                    var p2 = cList[i];
                    if (NullDataHandle.SAPToString(p1.IconUrl) != NullDataHandle.SAPToString(p2.IconUrl))
                    {
                        result = false;
                        break;
                    }

                    if (NullDataHandle.SAPToString(p1.MsgText) != NullDataHandle.SAPToString(p2.MsgText))
                    {
                        result = false;
                        break;
                    }

                    if (p1.UnReadMsgNum != p2.UnReadMsgNum)
                    {
                        result = false;
                        break;
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        private void UpdateBadage()
        {
            if (ContentArray == null)
            {
                return;
            }

            int unread = 0;
            foreach (var item in ContentArray)
            {
                unread += item.UnReadMsgNum;
            }

            UpdateTabbedPageBadgeNum(0, unread.ToString());

            foreach (var item in CompanyInfoData)
            {
                if (item.Content == this.selCompanyName)
                {
                    item.IsFirstCell = unread > 0;
                    break;
                }
            }

            EnvironmentService.BadgeNumber = unread;
        }

        private int GetCurShowCompanyID()
        {
            int result = 0;
            if (string.IsNullOrEmpty(selCompanyName))
            {
                return result;
            }

            foreach (CommonTitleContentModel model in CompanyInfoData)
            {
                if (model.Content == selCompanyName)
                {
                    result = model.Index;
                    break;
                }
            }

            return result;
        }

        private async void CompanySelAction(CommonTitleContentModel sModel)
        {
            if (sModel.Content == selCompanyName)
            {
                return;
            }

            selCompanyName = sModel.Content;

            foreach (var item in CompanyInfoData)
            {
                item.IsSelected = item.Content == selCompanyName;
            }

            int companyID = GetCurShowCompanyID();
            if (companyID == 0)
            {
                return;
            }

            var cmodel = await CompanyService.GetCompanyAsync(companyID);
            if (cmodel != null && cmodel.LoginUser == null)
            {
                ContentArray = new ObservableCollection<MessageGroupTitleListItemModel>();
                UpdateBadage();
                JumpToLoginPrivateCompanyAsync(0, cmodel);
            }
            else
            {
                EnvironmentService.LastSelectCompanyID = cmodel.ID;
                StartWebRequest();
            }
        }

        private async Task<List<CompanyModel>> UpdateCompanyInfo()
        {
            var tempArray = await CompanyService.GetAllCompanyAsync();
            if (tempArray != null)
            {
                List<CommonTitleContentModel> _commonArray = new List<CommonTitleContentModel>();
                int count = tempArray.Count;

                bool isFindLast = false;
                foreach (var item in tempArray)
                {
                    if (item.ID == EnvironmentService.LastSelectCompanyID)
                    {
                        isFindLast = true;
                        break;
                    }
                }

                for (int i = 0; i < 1; i++)
                {
                    for (int m = 0; m < count; m++)
                    {
                        var item = tempArray[m];
                        if (i == 0)
                        {
                            if (item.LoginUser == null)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (item.LoginUser != null)
                            {
                                continue;
                            }
                        }

                        var tModel = new CommonTitleContentModel()
                        {
                            Title = string.IsNullOrEmpty(item.IconUrl) ? "contact_home_companydefault.png" : item.IconUrl,
                            Content = item.Name,
                            Index = item.ID
                        };
                        if (isFindLast)
                        {
                            if (item.ID == EnvironmentService.LastSelectCompanyID)
                            {
                                selCompanyName = item.Name;
                                tModel.IsSelected = true;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(selCompanyName) || selCompanyName == item.Name)
                            {
                                selCompanyName = item.Name;
                                tModel.IsSelected = true;
                            }
                        }
                        _commonArray.Add(tModel);
                    }
                }

                CompanyInfoData = _commonArray;
            }

            return tempArray;
        }

        public void OnDelete(object t)
        {
            this.PushChooseAlertNotice(AppResource.Delete_Confirm, () =>
            {
                DeleteCellAction(t);
            });
        }

        private async void DeleteCellAction(object t)
        {
            if (t is MessageGroupTitleListItemModel groupModel)
            {
                int companyID = GetCurShowCompanyID();
                if (companyID == 0)
                {
                    return;
                }
                
                var cModel = await CompanyService.GetCompanyAsync(companyID);

                TitleBaseReqMsgModel reqModel = new TitleBaseReqMsgModel()
                {
                    MessageType = groupModel.MessageType,
                    GroupID = groupModel.GroupID,
                    BaseType = groupModel.BaseType,
                    UserSign = cModel.LoginUser.UserSign
                };

                bool result = await MessageService.DeleteGroupTitleAsync(cModel, reqModel);
                if (result)
                {
                    ToastHelper.ShowToastSuccess(AppResource.Delete_Success);
                    foreach (var item in ContentArray)
                    {
                        if (item.GroupID == groupModel.GroupID)
                        {
                            ContentArray.Remove(item);
                            break;
                        }
                    }
                }
            }
        }

        
        void UpdateTableView()
        {
            ContentArray = JsonHelper.Deserialize<ObservableCollection<MessageGroupTitleListItemModel>>(
                JsonHelper.Serialize(ContentArray, false), false);
        }
        private async void ItemCellAction(MessageGroupTitleListItemModel groupModel)
        {
            int companyID = GetCurShowCompanyID();
            if (companyID == 0)
            {
                return;
            }

            EnvironmentService.CompanyID = companyID;
            var cModel = await CompanyService.GetCompanyAsync(companyID);

            List<MessageType> reqMarkArray = new List<MessageType>() { MessageType.EquipmentAlert };

            if (groupModel.UnReadMsgNum > 0)
            {
                if (!reqMarkArray.Contains(groupModel.MessageType))
                {
                    MessageService.UserTitleReadMarkAsync(cModel, groupModel);

                    groupModel.UnReadMsgNum = 0;

                    UpdateTableView();

                    UpdateBadage();
                }
            }

            JumpToVCWithModel(groupModel, cModel);
        }

        void JumpToVCWithModel(MessageGroupTitleListItemModel groupModel, CompanyModel cModel)
        {
            MessageType mType = groupModel.MessageType;
            switch (mType)
            {
                case MessageType.Notice:
                case MessageType.DemoSecret:
                case MessageType.AuthorExpireNotice:
                    {
                        List<object> tParams = new List<object>()
                        {
                            NullDataHandle.SAPToString(groupModel.Subject),
                            cModel,
                            groupModel
                        };
                        AsyncTabPageNavigatonTo("NoticePage", tParams);
                    }
                    break;
                case MessageType.EquipmentAlert:
                    {
                        needReQuestInfo = groupModel.UnReadMsgNum > 0;
                        AsyncTabPageNavigatonTo("AlertHomePage", cModel);
                    }
                    break;
                case MessageType.BBS:
                {
                    List<object> tParams = new List<object>()
                    {
                        AppResource.BBS,
                        OAOrderType.CreateDate, OAFilterMeRelatType.CreateBy_Create,
                        OAFilterStatusEnum.UnAduit, AppResource.Un_Read,
                    
                        AppResource.BBS,
                        OAOrderType.CreateDate, OAFilterMeRelatType.CreateBy_Receiver,
                        OAFilterStatusEnum.UnAduit, AppResource.Had_Read,
                    };
                
                    var tabPageArray = TabPageConfigModel.GetTabLayoutArray(cModel,tParams, 5);
                    AsyncTabPageNavigatonTo("OAMainTabPage", tabPageArray);

                }

                break;
                case MessageType.WaitAduitPurch:
                    {
                        List<object> tParams = new List<object>()
                        {
                            AppResource.Approval,
                            OAOrderType.DocEntry, OAFilterMeRelatType.AdultTemplate,
                            OAFilterStatusEnum.UnAduit, AppResource.All,
                        
                            AppResource.Approval,
                            OAOrderType.DocEntry, OAFilterMeRelatType.WaitHandle,
                            OAFilterStatusEnum.UnAduit, AppResource.Wait_Mine_Approval,
                
                            AppResource.Approval,
                            OAOrderType.DocEntry, OAFilterMeRelatType.HadHandle,
                            OAFilterStatusEnum.UnAduit, AppResource.Had_Approval,
                
                            AppResource.Approval,
                            OAOrderType.DocEntry, OAFilterMeRelatType.HadRefure,
                            OAFilterStatusEnum.UnAduit, AppResource.Had_Refuse
                        };
                        var tabPageArray = TabPageConfigModel.GetTabLayoutArray(cModel,tParams, 5);

                        var tableModel = tabPageArray[0];
                        if (tableModel.TransParams is OAListParamsModel _tempModel)
                        {
                            _tempModel.MessageModel = groupModel;
                        }

                        tableModel.PageName = "TORNERIA.Mobile.Business.Views.OA.Approval.OAAbsoluteApprovePage";
                        tableModel.RightShowType = "OAAbsoluteApprovePage";
                        tabPageArray[1].PageName = tableModel.PageName;
                    
                        AsyncTabPageNavigatonTo("OAMainTabPage", tabPageArray);
                    }
                    break;
                case MessageType.PurchaseOrder:
                case MessageType.PrepaySettle:
                case MessageType.SupplementaryOrder:
                case MessageType.ReturnOrder:
                case MessageType.ChangeOrder:
                {
                    OAListParamsModel tParams = new OAListParamsModel()
                    {
                        Company = cModel,
                        Title = groupModel.Subject,
                        CompanyID = GetCurShowCompanyID(),
                        OrderType = GetOrderTypeWithGroupType(groupModel.MessageType),
                        MessageModel = groupModel
                    };
                    AsyncTabPageNavigatonTo("OABillListPage", tParams);
                }
                    break;
                case MessageType.CustomerComment:
                case MessageType.CommentAtMe:
                case MessageType.ReplyAtMe:
                    OAListParamsModel nTParams = new OAListParamsModel()
                    {
                        Company = cModel,
                        Title = groupModel.Subject,
                        OrderType = GetOrderTypeWithGroupType(groupModel.MessageType),
                        MessageModel = groupModel
                    };
                    AsyncTabPageNavigatonTo("OACommentATMePage", nTParams);
                    break;
                default:
                    break;
            }
        }

        OAOrderType GetOrderTypeWithGroupType(MessageType mType)
        {
            OAOrderType orderType = default(OAOrderType);
            switch (mType)
            {
                case MessageType.WaitAduitPurch:
                    orderType = OAOrderType.DocEntry;
                    break;
                case MessageType.BBS:
                    orderType = OAOrderType.CreateDate;
                    break;
                case MessageType.PurchaseOrder:
                    orderType = OAOrderType.CGDH;
                    break;
                case MessageType.PrepaySettle:
                    orderType = OAOrderType.YFDDH;
                    break;
                case MessageType.SupplementaryOrder:
                    orderType = OAOrderType.BCDH;
                    break;
                case MessageType.ReturnOrder:
                    orderType = OAOrderType.THDH;
                    break;
                case MessageType.ChangeOrder:
                    orderType = OAOrderType.XTDH;
                    break;
            }
            return orderType;
        }

        async void ForceToLoginOut()
        {
            MessagingCenter.Unsubscribe<object, string>(this, AppResource.LoginOut);
            MessagingCenter.Unsubscribe<object, string>(this, "MessagePageOpenScanPageResult");
            MessagingCenter.Unsubscribe<object, string>(this, "ForceToChangePassword");
            
            AppSettingService.AppSetting.PlatformLoginUser = null;
            await AppSettingService.Logoff();
            
            _imSDKService.LoginOut();
            
            await this.NavigationService.NavigateAsync("/NavigationPage/PlatformLoginPage");
        }

        public async void ForceToChangePassword(string companyIDStr)
        {
            if (string.IsNullOrEmpty(companyIDStr))
            {
                return;
            }

            int cID = 0;
            if (int.TryParse(companyIDStr, out cID))
            {
                SMSCodeInfoModel tModel = new SMSCodeInfoModel()
                {
                    PhoneNum = AppSettingService.AppSetting.PlatformLoginUser.MobilePhone,
                    UserSign = AppSettingService.AppSetting.PlatformLoginUser.UserSign,
                    Status = 3,
                    CompanyID = cID,
                };

                await AsyncNavigatonTo("SMSCodeLoginUserPage", tModel,true,true,true);
            }
        }

        public async void LoginOut(string companyIDStr = "0")
        {
            if (string.IsNullOrEmpty(companyIDStr))
            {
                return;
            }

            if (companyIDStr == "0")
            {
                ForceToLoginOut();
            }
            else
            {
                int cID = 0;
                if (int.TryParse(companyIDStr, out cID))
                {
                    if (_closeCompanyList.Contains(cID))
                    {
                        return;
                    }
                    var cModel = await CompanyService.GetCompanyAsync(cID);
                    if (cModel == null)
                    {
                        return;
                    }

                    cModel.LoginUserData = null;
                    JumpToLoginPrivateCompanyAsync(0, cModel, t =>
                    {
                        if (t)
                        {
                            _closeCompanyList.Add(cID);
                        }
                        else
                        {
                            PageWillShowFromTabTapped();
                        }
                    });
                }
            }
        }

        private async void JumpToLoginPrivateCompanyAsync(int cID = 0, CompanyModel? company = null,
            Action<bool> action = null)
        {
            if (EnvironmentService.IsPopUpCompanyLoginPage)
            {
                return;
            }

            CompanyModel? cModel = company;
            if (cModel == null)
            {
                cModel = await CompanyService.GetCompanyAsync(cID);
            }
            
            if (cModel == null)
            {
                return;
            }
            cID = cModel.ID;

            if (_loginCompanyList.Count > 0)
            {
                return;
            }

            _loginCompanyList.Add(cID);

            DialogParameters param = new DialogParameters();
            param.Add("Company", cModel);
            _dialogService.ShowDialog("CompanyLoginPage", param, t =>
            {
                bool isCancel = false;
                if (t == null)
                {
                    isCancel = true;
                }
                else if (t.Parameters.GetValue<CompanyModel>("Company") == null)
                {
                    isCancel = true;
                }

                if (action != null)
                {
                    action(isCancel);
                }

                if (!isCancel)
                {
                    EnvironmentService.LastSelectCompanyID = cID;
                    PageWillShowFromTabTapped();

                    addUserCompanyToNet(cID);
                }

                _loginCompanyList.Clear();
            });
        }

        private async void addUserCompanyToNet(int companyID)
        {
            await MineNetService.CompanyMobileUserAddAsync(companyID);
        }
        

        #endregion

        #region åÆ¼čŖę ē¶ę äŗä»¶ē®”ē
#if ANDROID
#else
        public Command NavRightBtnCommand
        {
            get => new Command(t =>
            {
                MessagingCenter.Send<object, string>(new object(), "MessagePageOpenScanPage",
                    "");
            });
        }
#endif
        #endregion

        #region äŗē»“ē ę«ę
        private async void HandleQRCodeStr(string rStr)
        {
            if (!string.IsNullOrEmpty(rStr))
            {
                if (!rStr.Contains("Data"))
                {
                    return;
                }

                if (!rStr.Contains("DataType"))
                {
                    return;
                }
                
                QRCodeModel? qrModel = 
                    JsonHelper.Deserialize<QRCodeModel>(rStr);
                if (qrModel == null)
                {
                    return;
                }

                var rModel =
                    TORNERIA.DataUtils.Security.AESEncryptor.PlatformDecrypt<CompanyQRCodeInfoModel>(qrModel.Data,
                        "<QR_CODE_AES_KEY>",
                        "0001020304050607");
                if (rModel == null)
                {
                    return;
                }

                CompanyModel? cModel = await CompanyService.GetCompanyWithCompanyCodeAsync(rModel.CompanyCode);
                if (cModel != null)
                {
                    JumpToLoginPrivateCompanyAsync(company: cModel);
                    return;
                }

                List<UserCompanyModel> tempArray =
                    await MessageService.GetCompanyInfoWithCompanyCode(rModel.CompanyCode, rModel.WebServerAddress);
                if (tempArray != null && tempArray.Count > 0)
                {
                    UserCompanyModel _tempModel = tempArray[0];
                    CompanyModel _cModel = new CompanyModel()
                    {
                        ID = _tempModel.ID,
                        CompanyCode = _tempModel.CompanyCode,
                        WebServer = _tempModel.WebServer,
                        DownLoadServer = _tempModel.DownLoadServer,
                        UpLoadServer = _tempModel.UpLoadServer,
                        Name = _tempModel.Name,
                        IconUrl = _tempModel.IconUrl,
                        IsSbo = _tempModel.IsSbo,
                        CreateDate = DateTime.Now,
                        PlatfromUserSign = AppSettingService.AppSetting.PlatformLoginUser.UserSign,
                    };

                    await CompanyService.AddCompanyAsync(_cModel);

                    JumpToLoginPrivateCompanyAsync(company: _cModel);
                }
            }
        }
        #endregion
    }
}
