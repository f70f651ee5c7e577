using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Message;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Business.OA.Read.Rsp;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using Xamarin.Forms;
using TORNERIA.DataUtils.Utils;
using System.Collections.ObjectModel;
using TORNERIA.EntityModel.Business.OA.Follow.Resp;
using Prism.Events;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Business.ViewModels.OA
{
    public class OABillListPageViewModel : OAEventHandleModel
    {

        /// <summary>
        /// True while a StartWebRequest call is in progress; further calls return at once instead
        /// of queuing, so a refresh tapped during a load is dropped.
        /// </summary>
        private bool isReadDataing = false;

        /// <summary>
        /// CreateDate of the last item in the most recent non-empty page, sent as a Unix timestamp
        /// DataPoint when the next page is requested.
        /// </summary>
        private DateTimeOffset lastDateTime;

        private bool _isRefreshing = false;

        /// <summary>
        /// Makes TabTransParams one-shot, so the first load and AddUpdateNotice happen once even if
        /// navigation parameters arrive again.
        /// </summary>
        private bool hadLoadInitData = false;

        private bool _isShowSearch ;

        public bool _forceShowBatchApprove ;

        public OABillListPageViewModel(INavigationService navigationService,
                                  IDialogService dialogService,
                                  IEventAggregator eventAggregator,
                                  FileManagerService fileService) :
            base(navigationService, dialogService, eventAggregator,fileService)
        {

            _originalData = new List<OABaseModel>();
        }


        public override void NavigationTransParams(object parameters)
        {
            TabTransParams(parameters);
        }

        public void TabTransParams(object transParams)
        {

            // Any call after the first returns here, including one that brings a different
            // parameter object.
            if (hadLoadInitData == true)
            {
                return;
            }

            hadLoadInitData = true;

            if (transParams is OAListParamsModel queryType)
            {

                _paramsModel = queryType;

                this.Title = _paramsModel.Title;
                this.SubTitle = _paramsModel.Company?.Name;
                // Marks the stored parameters as a fresh query before the first-page request
                // below.
                _paramsModel.IsGetNew = true;

                _contentArray = new ObservableCollection<SAPGroupArrayModel>();

                // Copied from the parameters; nothing in this class reads it afterwards.
                _forceShowBatchApprove = queryType.ForceShowBatchApprove ;

                if(_paramsModel.ShowSearchBar){
                    IsShowSearchBar = true;
                }

                // Subclasses adjust _paramsModel here, before StartWebRequest reads it to build
                // the first query.
                SubPageParamsInit();

                StartWebRequest(true);

            }

            // Runs even when the parameter is not an OAListParamsModel, in which case no request
            // is made.
            AddUpdateNotice();

        }

        protected virtual void SubPageParamsInit()
        {

        }

        public void UpdateContentWithUnionRelat(List<UnionRelatModel> unionRelats)
        {
            // Replaces the relation filter and reloads from the first page, discarding what has
            // been loaded so far.
            _paramsModel.UnionRelats = unionRelats;
            StartWebRequest(true);
        }


        #region 

        public override async void StartWebRequest(bool isGetNew = false)
        {

            // Resets only at the end of the method; a request that throws counts as a failed
            // load, so the flag is still reset.
            if (isReadDataing)
            {
                return;
            }

            isReadDataing = true;

            // The request is rebuilt from _paramsModel on every call, so search text, filters and
            // UnionRelats set earlier all apply.
            ListSlipReqModel reqModel = _paramsModel.GetQueryParamsInfo();
            reqModel.IsGetNew = isGetNew;

            // A first-page load sends DataPoint 0; a next-page load sends the Unix time of
            // lastDateTime, the CreateDate of the last item already shown.
            if (isGetNew) reqModel.DataPoint = 0;
            else reqModel.DataPoint = lastDateTime.DateTimeToUnixTimestamp();

            ToastHelper.ShowLoading(AppResource.Querying_Data);


            OAListSlipRspModel<OABaseModel> data = null;
            try
            {
                // Uses the message-specific list call when a MessageModel is present, otherwise
                // the general list call for OrderType; with a null Company the await throws, the
                // catch below swallows it, and data stays null.
                data = _paramsModel.MessageModel == null
                    ? await _paramsModel.Company?.OAListNew(reqModel, _paramsModel.OrderType)
                    : await _paramsModel.Company?.MessageOAListAsync(reqModel);
            }
            catch (Exception)
            {
            }

            // Only a response with Code 0 changes the list; on a null or failed response the
            // existing items stay and only the loading state is reset.
            if (data?.Code == 0)
            {
                //是否是有数据了
                _paramsModel.ReadOver = data.ReadOver;
                _paramsModel.DataPoint = data.DataPoint;

                data.Result ??= new List<OABaseModel>();

                if ((_paramsModel.OrderType == OAOrderType.ShenPi && _paramsModel.StatusRelats == OAFilterStatusEnum.ProcessMe)
                || (_paramsModel.OrderType == OAOrderType.ShenHe && _paramsModel.MeRelats == OAFilterMeRelatType.ToConfirm))
                {
                    ToDoPageUnFinishedCount(data.PendingCount);
                }

                ObservableCollection<SAPGroupArrayModel> oarray = new ObservableCollection<SAPGroupArrayModel>();

                // Collects one layout key per distinct form among items that have a DataSource, so
                // that layouts are fetched in a single call; for example, three such items where
                // two share a FormID give two keys.
                List<string> userAbleStr = new List<string>();
                foreach (var value in data.Result)
                {
                    if (!string.IsNullOrEmpty(value.DataSource))
                    {
                        string keyStr = MobileDesignListCellAssitantModel.Instance().KeyStr(
                            EnvironmentService.CompanyID,value.FormID);
                        if (!userAbleStr.Contains(keyStr))
                        {
                            userAbleStr.Add(keyStr);
                        }
                    }
                }

                if (userAbleStr.Count > 0)
                {
                    // Awaited before any cell is built, because GetGroupArrayWithOABaseModel may
                    // need the fetched layout.
                    await MobileDesignListCellAssitantModel.Instance().GetCellLayoutInfo(userAbleStr);
                }

                foreach (var value in data.Result)
                {
                    oarray.Add(GetGroupArrayWithOABaseModel(value, false));
                }

                // An empty page leaves lastDateTime unchanged, so the next paging request repeats
                // the same cursor.
                if (data.Result.Count > 0)
                {
                    OABaseModel model = data.Result[data.Result.Count - 1];
                    lastDateTime = (DateTimeOffset)model.CreateDate;
                }

                // Clearing happens only after a successful response, so a failed refresh never
                // leaves the list empty.
                if (isGetNew)
                {
                    _contentArray.Clear();
                    _originalData.Clear();
                }
                _originalData.AddRange(data.Result);

                foreach (var model in oarray)
                {
                    _contentArray.Add(model);
                }
                ContentArray = ContentArray == null ? _contentArray : null;
            }

            // IsRefreshingEx ignores the value it is given and reads _isRefreshing, so the field
            // must be cleared first and the setter call that follows only raises the change
            // notification.
            _isRefreshing = false;
            IsRefreshingEx = false;
            isReadDataing = false;
            ToastHelper.HideLoading();

            // Called after every request, whether or not it succeeded.
            DownReflashAction();

        }

        protected virtual void DownReflashAction()
        {

        }


        #endregion

        #region 导航栏itembutton响应方法

        //右导航栏Button响应方法
        public Command NavRightBtnCommand
        {
            get => new Command(t =>
            {
                NavRightBtnAction();
            });
        }

        /// <summary>
        /// Chooses the target by list kind: extension lists open the mobile design page for their
        /// form, outdoor-sign lists open the sign page and reload from the first page when it
        /// returns, and all other lists open the write page.
        /// </summary>
        protected virtual async void NavRightBtnAction()
        {
            //自定义列表跳转设计页面
            if (_paramsModel.IsOAExtendList)
            {
                OADesignParamsModel paramsModel = new OADesignParamsModel
                {
                    CompanyModel = _paramsModel.Company,
                    ProjectCode = _paramsModel.FormID,
                    FormID = _paramsModel.FormID,
                    PageStatus = OAMobileDesignPageStatusEnum.OADocType,
                    OAIconUrl = _paramsModel.OAIconURL
                };
                NavToMobileDesignPage(paramsModel);
            }
            //外勤签到
            else if (_paramsModel.OrderType == OAOrderType.OutdoorSign)
            {
                OAWriteModel outModel = new OAWriteModel();
                outModel.Title = Title;
                outModel.oaModel.OrderType = OAOrderType.OutdoorSign;
                await AsyncNavigatonTo(PageName.OAOutSignPage, outModel, false, false, true, t =>
                  {
                    //新建完毕回调刷新
                    StartWebRequest(true);
                  });
            }
            //新建
            else
            {
                OAWriteModel writeModel = new OAWriteModel();
                writeModel.oaModel.OrderType = writeModel.oaModel.OrderType = OAOrderType.KaoQin;//考勤代表默认主表多行明细
                await AsyncNavigatonTo(PageName.OAWritePage, writeModel, false, false, true, t =>
                  {

                    // A created document is added to the list locally, filled with the current
                    // login user and the current time, instead of reloading from the server.
                    OABaseModel model = t as OABaseModel;
                    if (model != null)
                    {
                      //本地化处理
                      model.UserName = _paramsModel.Company.LoginUser?.UserName;
                      model.UserSign = _paramsModel.Company.LoginUser == null ? 0 : _paramsModel.Company.LoginUser.UserSign;
                      model.CreateDate = DateTime.Now;
                      UpdateCellWithOABaseModel(model, false, true, false);
                    }

                  });
            }
        }

        #endregion

        #region 列表操作逻辑

        public Command UpRefreshCommand
        {
            get => new Command(t =>
            {
                //无数据直接返回
                if (_paramsModel.ReadOver == true)
                {
                    return;
                }

                // The command parameter is the index of the cell that appeared; with 20 items
                // loaded, only index 19 requests the next page.
                int index = (int)t;

                if (index != ContentArray.Count - 1)
                {
                    return;
                }

                StartWebRequest(false);
            });
        }

        public Command DownRefreshCommand
        {
            get => new Command(t =>
            {
                StartWebRequest(true);
            });
        }

        protected virtual void ToDoPageUnFinishedCount(int count)
        {

        }

        #endregion

        #region properties

        public bool IsRefreshingEx
        {

            get
            {
                return _isRefreshing;
            }
            set
            {
                RaisePropertyChanged("IsRefreshingEx");
            }

        }


        #endregion

        #region 点赞列表跳转

        public Command CellPraiseCommand
        {
            get => new Command(async t =>
            {
                // Looks up each praising user one at a time and skips users the service cannot
                // find.
                List<object> mutArray = new List<object>();
                if (t is OACellModel cModel)
                {
                    CompanyModel company = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
                    foreach (PraiseRespModel fModel in cModel.Praises)
                    {
                        UserModel userModel = await UserService.GetUserAsync(company, fModel.UserSign);
                        if (userModel != null)
                        {
                            AddressListUserModel listModel =
                                new AddressListUserModel(userModel, "companyUserCell");
                            mutArray.Add(listModel);
                        }
                    }

                    // The users page receives a two-element list: the title text first, then the
                    // list of users.
                    List<object> pushObjArray = new List<object>
                    {
                        AppResource.TapPrasie,
                        mutArray
                    };
                    await AsyncNavigatonTo(PageName.UsersListPage, pushObjArray);
                }

            });
        }

        #endregion

        #region CellCLick 点击回调OA详情

        public Command SelectItemCommand
        {
            get => new Command(async t =>
            {
                Console.WriteLine("SelectItemCommand {0}", t.ToString());
                OABaseModel oaModel = t as OABaseModel;
                if (oaModel != null)
                {
                    // A null title is passed as an empty string, so the detail page always gets a
                    // string in the second position.
                    string preTitle = String.IsNullOrEmpty(Title) ? "" : Title;

                    await AsyncNavigatonTo(PageName.OABillDetailPage, new List<object> { oaModel, preTitle }, false, false, true, t0 =>
                    {
                    });

                }
            });
        }
        #endregion

        #region
        public bool IsShowSearchBar
        {
            get
            {
                return _isShowSearch;
            }
            set
            {
                this.SetProperty(ref _isShowSearch, value);
            }
        }

        public Command SearchCommand
        {
            get => new Command(t =>
            {
                // A null search parameter clears the search, and either way the list reloads from
                // the first page.
                string searchText = t == null ? "" : (string)t;
                _paramsModel.SearchText = searchText;
                StartWebRequest(true);
            });
        }

        #endregion
    }
}
