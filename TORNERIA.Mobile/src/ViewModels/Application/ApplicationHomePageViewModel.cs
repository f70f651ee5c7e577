/*
 * Shows the module tiles of the currently chosen logged-in company and opens the page that matches
 * a tapped tile. A load shows any cached layout first, then asks the network, and only a reply for
 * the still-chosen company replaces the list. After a load a trailing add tile is appended unless
 * the list already ends with one. The chosen company lives both in curChooseCompanyID and in
 * EnvironmentService.LastSelectCompanyID: the tab-show hook and the company dialog write both, and
 * a mismatch between them triggers a reload. Because curChooseCompanyID starts at 0, the load
 * started by the constructor stops at once, so the first real load comes from
 * PageWillShowFromTabTapped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Sync;
using TORNERIA.Mobile.Business.Views.OA;
using TORNERIA.Mobile.Business.Views.OA.Approval;
using TORNERIA.Mobile.Business.Views.OA.Contact;
using TORNERIA.Mobile.Business.Views.OA.Customer;
using TORNERIA.Mobile.Business.Views.OA.Project;
using TORNERIA.Mobile.Business.Views.OAWrite.OutSign;
using TORNERIA.Mobile.Views.Application.CrossWeb;
using TORNERIA.Mobile.Views.Application.Knowledge;
using TORNERIA.Mobile.Views.Application.LogA;
using TORNERIA.Mobile.Views.Application.Manage;
using TORNERIA.Mobile.Views.Application.OAReport;
using TORNERIA.Mobile.Views.Application.ScoreExtend;
using TORNERIA.Mobile.Views.Application.VistorReport;
using TORNERIA.Mobile.Views.Application.WifiSign;
using TORNERIA.Mobile.Views.Message.Alarm;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.ViewModels.Application
{
    public class ApplicationHomePageViewModel : SAPTabNavBaseModel
    {
        /// <summary>
        /// Backing store for CollectionData. Loads usually assign a new collection instead of
        /// editing this one, so bindings see a property change rather than item changes.
        /// </summary>
        ObservableCollection<MobileMoudleItemModel> listItem = new ObservableCollection<MobileMoudleItemModel>();
        /// <summary>
        /// Company of the last load that got past the login check. CompanyTitleName reads it, and
        /// tile image paths are resolved against it.
        /// </summary>
        private Core.Models.Storage.CompanyModel _companyModel;
        private int _firstCompanyID;
        private IDialogService _dialogService;
        /// <summary>
        /// The company this page shows, where 0 means none yet. Each load captures it so that a
        /// reply arriving after the user switched company can be recognised and dropped.
        /// </summary>
        private int curChooseCompanyID;

        /// <summary>
        /// The initial ConfigInitInfoData call only resets IsRefreshing, since no company is chosen
        /// at construction.
        /// </summary>
        public ApplicationHomePageViewModel(INavigationService navigationService, IEventAggregator eventAggregator, IDialogService dialogService) : base(
            navigationService, eventAggregator)
        {
            //初始化界面数据    
            ConfigInitInfoData();
            //设置请求命令     
            RefreshCommand = new Command(ColloectionViewDownRefresh);
            // Stored for DownArrowCommand, which opens the company picker through it.
            this._dialogService = dialogService;
        }

        #region 父容器方法

        /// <summary>
        /// Reloads only when nothing has been loaded yet, the list is empty, or another page
        /// changed the global selection; otherwise the current tiles stay as they are.
        /// </summary>
        public async void PageWillShowFromTabTapped()
        {
            if (curChooseCompanyID == 0 || CollectionData == null || CollectionData.Count == 0
                                        || curChooseCompanyID != EnvironmentService.LastSelectCompanyID)
            {
                curChooseCompanyID = EnvironmentService.LastSelectCompanyID;
                // With no global selection, the first logged-in company becomes the choice and is
                // written back globally. With no logged-in company the ID stays 0 and the load
                // below returns early.
                if (curChooseCompanyID == 0)
                {
                    List<Core.Models.Storage.CompanyModel> tCompanys = await CompanyService.GetAllLoginedCompanyAsync();
                    if (tCompanys != null && tCompanys.Count > 0)
                    {
                        curChooseCompanyID = EnvironmentService.LastSelectCompanyID = tCompanys[0].ID;
                    }
                }
                // Asks for the cache so stored tiles appear before the network reply.
                ConfigInitInfoData(false, false, true);
            }
        }

        #endregion

        #region 核心业务逻辑

        /// <summary>
        /// The list is optionally emptied first (isClearSource, used on company switch), optionally
        /// filled from the cached layout (queryCache), and then replaced by the network layout when
        /// that returns a non-empty list. If the network fails or returns nothing, whatever list is
        /// current (cached, previous or empty) is kept and only gets the add tile. For example, a
        /// reply with 3 modules gives 4 tiles, and a failed reply after a clear gives just the add
        /// tile.
        /// </summary>
        private async void ConfigInitInfoData(bool isReflesh = false, bool isClearSource = false, bool queryCache = false)
        {
            // Also ends any pull-to-refresh indicator, since nothing will load.
            if (curChooseCompanyID == 0)
            {
                IsRefreshing = false;
                return;
            }

            // Captured before the first await; it is compared again after the network call.
            int tRequestCompanyID = curChooseCompanyID;
            this._companyModel = await CompanyService.GetCompanyAsync(curChooseCompanyID);
            // An unknown company or one without a logged-in user leaves the list untouched and
            // turns the title into a prompt.
            if (this._companyModel == null || this._companyModel.LoginUser == null)
            {
                Title = AppResource.PleaseChooseLoginedCompany;
                IsRefreshing = false;
                return;
            }

            Title = this._companyModel.Name;
            _firstCompanyID = curChooseCompanyID;
            // Emptying in place makes the old company's tiles disappear before the awaits below
            // finish.
            if (isClearSource)
            {
                try
                {
                    CollectionData.Clear();
                }
                catch (Exception e)
                {
                }
            }

            //1.读取缓存
            if (queryCache)
            {
                List<MobileMoudleItemModel> tSourceDatas =
                    await ApplicationService.GetTeamworkUserLayoutCacheAsync(this._companyModel);
                // A null cache result skips this step. The cached list is shown without the add
                // tile and gains one only from the network step or the fallback below.
                if (tSourceDatas != null)
                {
                    ObservableCollection<MobileMoudleItemModel> tPSourceDatas = new ObservableCollection<MobileMoudleItemModel>();
                    foreach (MobileMoudleItemModel tMobileMoudleItemModel in tSourceDatas)
                    {
                        // Stored image paths are turned into full addresses for this company; a
                        // null path stays null.
                        tMobileMoudleItemModel.ImageUrl = tMobileMoudleItemModel.ImageUrl == null
                            ? null
                            : URLCategory.URLAddress(tMobileMoudleItemModel.ImageUrl, this._companyModel);

                        tPSourceDatas.Add(tMobileMoudleItemModel);
                    }
                    
                    try
                    {
                        CollectionData.Clear();
                    }
                    catch (Exception e)
                    {
                    }

                    // Assigning a new collection replaces the list shown in the view in one step.
                    CollectionData = tPSourceDatas;
                }
            }

            //2.网络请求
            var tLayoutResult = await ApplicationService.GetTeamworkUserLayout(this._companyModel);
            // A reply for a company that is no longer chosen is dropped; the newer load fills the list.
            if (tRequestCompanyID != curChooseCompanyID)
            {
                return;
            }
            // hasGet reports whether the request succeeded; Item2 holds the module list.
            var success = tLayoutResult.hasGet;
            List<MobileMoudleItemModel> tAllMoudleModels = tLayoutResult.Item2;
            bool isAddOwnModel = false;
            if (success && tAllMoudleModels != null && tAllMoudleModels.Count > 0)
            {
                ObservableCollection<MobileMoudleItemModel> tSourceDatas = new ObservableCollection<MobileMoudleItemModel>();
                    foreach (MobileMoudleItemModel tMobileMoudleItemModel in tAllMoudleModels)
                    {
                        tMobileMoudleItemModel.ImageUrl = tMobileMoudleItemModel.ImageUrl == null
                            ? null
                            : URLCategory.URLAddress(tMobileMoudleItemModel.ImageUrl, this._companyModel);

                        tSourceDatas.Add(tMobileMoudleItemModel);
                    }
                // The add tile is appended before the assignment, so the view never shows the new
                // list without it.
                HandleAddOwnDefineModel(tSourceDatas);
                isAddOwnModel = true;
                CollectionData = tSourceDatas;
            }

            // Reached when the network gave nothing usable; HandleAddOwnDefineModel keeps this
            // from adding a second add tile to a list that already ends with one.
            if (isAddOwnModel == false)
            {
                HandleAddOwnDefineModel(CollectionData);
            }

            // 下拉结束
            IsRefreshing = false;
        }

        /// <summary>
        /// Appends the add tile unless the last item already is one. Only the last position is
        /// checked, so the add tile must stay at the end. For example, [A, B] becomes [A, B, add],
        /// while [A, B, add] is left as it is.
        /// </summary>
        private void HandleAddOwnDefineModel(IList<MobileMoudleItemModel> ilist)
        {
            var tOwnDefineModel = OwnDefineAddModel();
            if (ilist.Count > 0 && ilist[ilist.Count - 1].ImageUrl == tOwnDefineModel.ImageUrl)
            {
                return;
            }
            ilist.Add(tOwnDefineModel);
        }

        /// <summary>
        /// The add tile is recognised only by this image name, here and in CollectionCellCommand;
        /// ModuleName is empty.
        /// </summary>
        private MobileMoudleItemModel OwnDefineAddModel()
        {
            return new MobileMoudleItemModel() {ModuleName = "", ImageUrl = "synergy_add.png"};
        }

        #endregion

        #region Tableview绑定属性

        /// <summary>
        /// The title bar shows only once some company has been selected globally.
        /// </summary>
        public bool IsVisableForTitleView => EnvironmentService.LastSelectCompanyID != 0;

        /// <summary>
        /// Empty until a company has been loaded.
        /// </summary>
        public string CompanyTitleName
        {
            get
            {
                string tStr = "";
                if (_companyModel != null)
                {
                    tStr = _companyModel.Name;
                }
                return tStr;
            }
        }


        /// <summary>
        /// The header is the bar image plus 20 units.
        /// </summary>
        public float GroupHeaderHeight => BarImageHieght + 20;


        /// <summary>
        /// Scales a height of 150 designed for a width of 414 to the device width. For example, a
        /// width of 375 gives 375 / 414 * 150 ≈ 135.9, so the header is about 155.9.
        /// </summary>
        public float BarImageHieght => EnvironmentService.DeviceWidth / 414.0f * 150.0f;

        #endregion
        #region 点击事件

        /// <summary>
        /// A new Command is built on every get. It lists every logged-in company as a dialog cell,
        /// opens the picker, and switches company if one is returned.
        /// </summary>
        public Command DownArrowCommand
        {
            get
            {
                return new Command(async t =>
                {
                    List<SAPDialogPopModel> tResultPointModels = new List<SAPDialogPopModel>();
                    List<Core.Models.Storage.CompanyModel> tCompanys = await CompanyService.GetAllLoginedCompanyAsync();

                    int tCount = tCompanys.Count;
                    for (int i = 0; i < tCount; i++)
                    {
                        Core.Models.Storage.CompanyModel tCompanyModel = tCompanys[i];
                        var tSAPDialog = new SAPDialogPopModel()
                        {
                            TemplateName = "Dialog_Choose_Company_Cell"
                        };
                        // Companies without an icon get a default image.
                        tSAPDialog.IconName = string.IsNullOrEmpty(tCompanyModel.IconUrl)
                            ? "contact_home_companydefault.png"
                            : tCompanyModel.IconUrl;
                        tSAPDialog.Content = tCompanyModel.Name;
                        // Position flags for the cell template. With 3 companies, cell 0 is first
                        // and cell 2 is last.
                        tSAPDialog.IsFirstCell = i == 0;
                        tSAPDialog.IsLastCell = (i + 1) == tCount;
                        tSAPDialog.LocIndex = i;
                        // The company ID travels as text in this field and is parsed back in
                        // ChangeCompanyTo.
                        tSAPDialog.AssitantStr = tCompanyModel.ID.ToString() ?? "";
                        // Marks the globally selected company as the chosen cell.
                        tSAPDialog.isSelected = tCompanyModel.ID == EnvironmentService.LastSelectCompanyID;
                        tResultPointModels.Add(tSAPDialog);
                    }

                    var dialogParameters = new DialogParameters()
                    {
                        {"Xoffset", 20},
                        {"Content", tResultPointModels}
                    };
                    // A null result, or one without a "Result" entry, means the picker was closed
                    // without a choice, and nothing changes.
                    _dialogService.ShowDialog("SAPPopChooseDialogPage", dialogParameters, dialogResult =>
                    {
                        if (dialogResult != null)
                        {
                            SAPDialogPopModel tResultModel =
                                dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
                            if (tResultModel != null)
                            {
                                ChangeCompanyTo(tResultModel);
                            }
                        }
                    });
                });
            }
        }
        
        /// <summary>
        /// Writes the new ID both locally and globally, so the two agree and
        /// PageWillShowFromTabTapped will not reload again.
        /// </summary>
        private void ChangeCompanyTo(SAPDialogPopModel tcModel)
        {
            curChooseCompanyID = int.Parse(tcModel.AssitantStr);
            EnvironmentService.LastSelectCompanyID = curChooseCompanyID;
            Console.WriteLine(curChooseCompanyID.ToString());
            // The title shows the picked name at once; the load replaces it with the stored
            // company name.
            Title = tcModel.Content;
            // Clears the old tiles and goes straight to the network without the cache.
            ConfigInitInfoData(false, true);
        }

        public ObservableCollection<MobileMoudleItemModel> CollectionData
        {
            get { return listItem; }
            // SetProperty raises a change only when a different collection instance is assigned.
            set { SetProperty(ref listItem, value); }
        }

        private bool _isRefreshing;

        /// <summary>
        /// Drives the pull-to-refresh indicator. ConfigInitInfoData resets it on the no-company and
        /// no-login exits and at the end of a load.
        /// </summary>
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }

        /// <summary>
        /// Assigned once in the constructor.
        /// </summary>
        public Command RefreshCommand { get; }

        /// <summary>
        /// The manage page gets a deep copy, so edits there do not touch the shown list. When that
        /// page returns a collection, it gets the add tile back if needed and replaces the list;
        /// any other return value leaves the list unchanged.
        /// </summary>
        public Command NavRightBtnCommand
        {
            get
            {
                return new Command(t =>
                {
                    this.AsyncTabPageNavigatonTo(nameof(ApplicationManagePage),
                        ObjectCategory.DeepCopyObject<ObservableCollection<MobileMoudleItemModel>>(CollectionData)
                        , false, t0 =>
                        {
                            ObservableCollection<MobileMoudleItemModel> tObservable =
                                t0 as ObservableCollection<MobileMoudleItemModel>;
                            if (tObservable != null)
                            {
                                HandleAddOwnDefineModel(tObservable);
                                CollectionData = tObservable;
                            }
                        });
                });
            }
        }

        /// <summary>
        /// A pull refresh keeps the current tiles visible while the network layout loads, because
        /// it neither clears the list nor reads the cache.
        /// </summary>
        public void ColloectionViewDownRefresh()
        {
            ConfigInitInfoData(true);
        }

        /// <summary>
        /// Dispatches a tapped tile. The add tile is checked first by its image name, then
        /// ModuleType picks the branch, and OA and System tiles are further split by OAOrderType or
        /// SystemModule. Each matched branch navigates and returns; a tile matching no branch does
        /// nothing.
        /// </summary>
        public Command CollectionCellCommand
        {
            get
            {
                return new Command(async t =>
                {
                    MobileMoudleItemModel userLayoutModel = t as MobileMoudleItemModel;
                    if (userLayoutModel != null)
                    {
                        // Points EnvironmentService.CompanyID at the selected company before any
                        // branch runs.
                        EnvironmentService.CompanyID = EnvironmentService.LastSelectCompanyID;

                        // Stops if the selected company is no longer stored. The add page gets a
                        // deep copy of the tiles, and on its return the layout is reloaded from
                        // the network whatever that page passed back.
                        if (userLayoutModel.ImageUrl == "synergy_add.png")
                        {
                            if ((await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID)) == null)
                            {
                                return;
                            }

                            this.AsyncTabPageNavigatonTo(nameof(ApplicationAddPage),
                                ObjectCategory
                                    .DeepCopyObject<ObservableCollection<MobileMoudleItemModel>>(CollectionData),
                                false,
                                c =>
                                {
                                    ConfigInitInfoData(true);
                                });
                            return;
                        }

                        // Dynamic list tiles pass their query ID and sub-items to the report list
                        // page.
                        if (userLayoutModel.ModuleType == ModuleType.OADynamicList)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                            var tTrans = new OAReportListTransModel()
                            {
                                Company = tCompanyModel, Title = userLayoutModel.ModuleName,
                                QuryID = userLayoutModel.QueryID, SubItems = userLayoutModel.SubItems
                            };
                            this.AsyncTabPageNavigatonTo(nameof(OAReportListPage), tTrans);
                            return;
                        }

                        if (userLayoutModel.ModuleType == ModuleType.Form)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                            // Form tiles are handed to the base class report logic together with
                            // the module name.
                            base.ReportJumpLogical(tCompanyModel, userLayoutModel.QueryID, true,
                                userLayoutModel.ModuleName);
                            return;
                        }

                        // Needs the dashboard HTML folder to be prepared already. Without it, any
                        // stored error message is shown and nothing opens. The page URL is the
                        // folder plus "/preview.html", for example "/x/dash" gives
                        // "/x/dash/preview.html".
                        if (userLayoutModel.ModuleType == ModuleType.Dashboard)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                            //处理加入dashboard header html到资源路径内
                            if (string.IsNullOrEmpty(DashboardModel.IndexHtmlFolderPath))
                            {
                                //如果有请求错误，则TOAST出错误信息
                                if (!string.IsNullOrEmpty(DashboardModel.ErroMsg))
                                {
                                    ToastHelper.ShowToastError(DashboardModel.ErroMsg);
                                }

                                return;
                            }

                            this.AsyncTabPageNavigatonTo(nameof(CrossWebPage),
                                new UrlPageTransModel()
                                {
                                    CompanyModel = tCompanyModel,
                                    URL = String.Concat(DashboardModel.IndexHtmlFolderPath, "/preview.html"),
                                    ReportID = userLayoutModel.DashboardID
                                },
                                false, null);
                            return;
                        }

                        if (userLayoutModel.ModuleType == ModuleType.X5Report)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);

                            var tTrans = new UrlPageTransModel()
                            {
                                CompanyModel = tCompanyModel, URL = userLayoutModel.Url,
                                ReportID = userLayoutModel.DashboardID
                            };
                            // A tile without its own URL falls back to a fixed report address.
                            if (string.IsNullOrEmpty(tTrans.URL))
                            {
                                tTrans.URL = "http://reports.example:6039";
                            }

                            this.AsyncTabPageNavigatonTo(nameof(CrossWebPage),
                                tTrans,
                                false, null);
                            return;
                        }

                        // Any OAOrderType not matched below reaches the final return without
                        // navigating.
                        if (userLayoutModel.ModuleType == ModuleType.OA)
                        {
                            if (userLayoutModel.OAOrderType == OAOrderType.共享)
                            {
                                var tCompanyModel =
                                    await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                OAListParamsModel oaListParamsModel = new OAListParamsModel();
                                oaListParamsModel.Company = tCompanyModel;
                                oaListParamsModel.Title = AppResource.Share;
                                oaListParamsModel.OrderType = OAOrderType.共享;
                                this.AsyncTabPageNavigatonTo(nameof(OABillListPage),
                                    oaListParamsModel);
                                return;
                            }

                            // These three order types share one page, which gets the tile itself.
                            if (userLayoutModel.OAOrderType == OAOrderType.智能日志 ||
                                userLayoutModel.OAOrderType == OAOrderType.工作计划 ||
                                userLayoutModel.OAOrderType == OAOrderType.新知竞争对手情报)
                            {
                                this.AsyncTabPageNavigatonTo(nameof(AppLogHomePage), userLayoutModel);
                                return;
                            }

                            if (userLayoutModel.OAOrderType == OAOrderType.论坛)
                            {
                                var tCompanyModel =
                                    await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                // Two runs of five values each (title, order type, relation
                                // filter, status filter, label) are passed with the count 5 to
                                // GetTabLayoutArray.
                                var tTitles = new List<object>()
                                {
                                    AppResource.BBS, OAOrderType.论坛, OAFilterMeRelatType.关注, OAFilterStatusEnum.列表,
                                    AppResource.Un_Read
                                    ,
                                    AppResource.BBS, OAOrderType.论坛, OAFilterMeRelatType.参与, OAFilterStatusEnum.列表,
                                    AppResource.Had_Read
                                };
                                var tConfigModels =
                                    TabPageConfigModel.GetTabLayoutArray(tCompanyModel, tTitles, 5);
                                //传递过去
                                this.AsyncTabPageNavigatonTo(nameof(OAMainTabPage),
                                    tConfigModels);
                                return;
                            }

                            if (userLayoutModel.OAOrderType == OAOrderType.外出签到)
                            {
                                var tCompanyModel =
                                    await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                // The write model carries the tile name as its title and is marked
                                // with the out-sign order type.
                                var tOAWriteModel = new OAWriteModel();
                                tOAWriteModel.Title = userLayoutModel.ModuleName;
                                tOAWriteModel.oaModel.OrderType = OAOrderType.外出签到;
                                this.AsyncTabPageNavigatonTo(nameof(OAOutSignPage),
                                    tOAWriteModel);
                                return;
                            }

                            if (userLayoutModel.OAOrderType == OAOrderType.达芬奇拜访报告)
                            {
                                this.AsyncTabPageNavigatonTo(nameof(VistorReportPage),
                                    userLayoutModel);
                                return;
                            }

                            if (userLayoutModel.OAOrderType == OAOrderType.总结)
                            {
                                this.AsyncTabPageNavigatonTo(nameof(ScoreExtendPage),
                                    userLayoutModel);
                                return;
                            }

                            // Lists bills of this form with one union relation set to template 0,
                            // and marks the list as an extended OA list carrying the tile's icon.
                            if (userLayoutModel.OAOrderType == OAOrderType.自定义扩展单据)
                            {
                                var tCompanyModel =
                                    await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                OAListParamsModel oaListParamsModel = new OAListParamsModel();
                                oaListParamsModel.Company = tCompanyModel;
                                oaListParamsModel.CompanyID = tCompanyModel.ID;
                                oaListParamsModel.OrderType = userLayoutModel.OAOrderType;
                                oaListParamsModel.FormID = userLayoutModel.FormID;
                                oaListParamsModel.UnionRelats = new List<EntityModel.Business.OA.Read.Req.UnionRelatModel>()
                                {
                                    new EntityModel.Business.OA.Read.Req.UnionRelatModel()
                                    {
                                        FormID = userLayoutModel.FormID, TemplateID = 0
                                    }
                                };
                                oaListParamsModel.Title = userLayoutModel.ModuleName;
                                oaListParamsModel.IsOAExtendList = true;
                                oaListParamsModel.OAIconURL = userLayoutModel.ImageUrl;
                                this.AsyncTabPageNavigatonTo(nameof(OABillListPage),
                                    oaListParamsModel);
                            }

                            return;
                        }

                        // The company is fetched once for all system sub-branches. An unmatched
                        // SystemModule falls through to the Design check, which cannot match, so
                        // nothing opens.
                        if (userLayoutModel.ModuleType == ModuleType.System)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                            if (userLayoutModel.SystemModule == MobileSystemModuleType.CRM_Customer)
                            {
                                var tParams = new OACRMParamsModel() {IsSelModel = false, Company = tCompanyModel};
                                this.AsyncTabPageNavigatonTo(nameof(OACustomerListPage),
                                    tParams);
                                return;
                            }

                            if (userLayoutModel.SystemModule == MobileSystemModuleType.CRM_Contact)
                            {
                                var tParams = new OACRMParamsModel() {IsSelModel = false, Company = tCompanyModel};
                                this.AsyncTabPageNavigatonTo(nameof(OAContactListPage),
                                    tParams);
                                return;
                            }

                            if (userLayoutModel.SystemModule == MobileSystemModuleType.CRM_SalesClue)
                            {
                                var tParams = new OACRMParamsModel() {IsSelModel = false, Company = tCompanyModel};
                                this.AsyncTabPageNavigatonTo(nameof(OASelProjectPage),
                                    tParams);
                                return;
                            }

                            if (userLayoutModel.SystemModule == MobileSystemModuleType.WIFI_Sign)
                            {
                                this.AsyncTabPageNavigatonTo(nameof(OAWifiSignPage),
                                    tCompanyModel);
                                return;
                            }

                            if (userLayoutModel.SystemModule == MobileSystemModuleType.Knowledge)
                            {
                                var transModel = new KnowledgePageTransModel()
                                    {CompanyModel = tCompanyModel, Title = userLayoutModel.ModuleName};
                                this.AsyncTabPageNavigatonTo(nameof(KnowledgeHomePage),
                                    transModel);
                                return;
                            }

                            if (userLayoutModel.SystemModule == MobileSystemModuleType.AlertCount)
                            {
                                this.AsyncTabPageNavigatonTo(nameof(AlertHomePage),
                                    tCompanyModel);
                                return;
                            }
                        }
                        if (userLayoutModel.ModuleType == ModuleType.Design)
                        {
                            var tCompanyModel =
                                await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                            
                            // Opening is refused with a toast when no design project data exists
                            // for the tile's project ID.
                            if ((await MobileDesignService.GetMobileDesignProjectDataAsync(tCompanyModel,
                                userLayoutModel.ProjectID)) == null)
                            {
                                ToastHelper.ShowToastError(AppResource.AccordProjectCodeQueryProjectDataIsNull);
                                return;
                            }

                            
                            
                            var tDesignParams = new OADesignParamsModel()
                            {
                                CompanyModel = tCompanyModel,
                                FormID = userLayoutModel.FormID,
                                ProjectCode = userLayoutModel.ProjectID ?? "",
                                TemplateID = userLayoutModel.TemplateID,
                                PageStatus = OAMobileDesignPageStatusEnum.CellMobileDesign,
                                OAIconUrl = userLayoutModel.ImageUrl
                            };
                            NavToMobileDesignPage(tDesignParams);
                            return;
                        }
                    }
                });
            }
        } 

        #endregion
    }
}
