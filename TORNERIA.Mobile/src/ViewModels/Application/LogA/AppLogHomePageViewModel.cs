/*
 * Runs the home page of one module (approval, task or journal), built from the
 * MobileMoudleItemModel handed over on navigation. NavigationTransParams keeps that model, lets
 * ConfigContentInfo fill a fixed first group of icon cells and the header image, then calls
 * QueryCacheModelAndUpdate. QueryCacheModelAndUpdate swaps in the company's stored layout item for
 * the same module code and rebuilds CollectionData as two groups: the icon cells, then the
 * module's sub items. An OANormalUpdateEvent subscription repeats that refresh whenever the event
 * fires. CollectionCellCommand routes a tap either to a page for writing a new form or to a list
 * page; GetSubCellConfig builds the tab configuration for most list pages.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MessageEvent.OA;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.LogA
{
    /// <summary>
    /// Binds the module home page; nothing here works until NavigationTransParams has stored a
    /// module, because every later path reads _transModel.
    /// </summary>
    public class AppLogHomePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Backing field for CollectionData; after each rebuild it holds exactly two groups, the
        /// icon cells first.
        /// </summary>
        private List<SAPGroupArrayModel> _contentArray;

        /// <summary>
        /// The module being shown. It is set on navigation and may be replaced by a fresher layout
        /// item on each refresh. It must be set before QueryCacheModelAndUpdate runs, because that
        /// method reads ModuleCode from it without a null check.
        /// </summary>
        private MobileMoudleItemModel _transModel;

        /// <summary>
        /// Set by ConfigContentInfo from the module's order type and copied to base.Title once
        /// during navigation.
        /// </summary>
        private string _title;

        /// <summary>
        /// Created once with the view model; ConfigContentInfo adds the icon cells to it, and every
        /// rebuild reuses this same instance as the first group.
        /// </summary>
        private SAPGroupArrayModel _firstArray = new SAPGroupArrayModel();

        /// <summary>
        /// Kept so Destroy can unsubscribe from the same event instance it subscribed to.
        /// </summary>
        private OANormalUpdateEvent crEvent;

        private IEventAggregator _eventAggregator;

        /// <summary>
        /// The company last loaded by QueryCacheModelAndUpdate; UpdateContentView passes it to
        /// URLAddress to turn each sub item's ImageUrl into a full address.
        /// </summary>
        private CompanyModel _companyModel;

        private string _headImageName;

        public AppLogHomePageViewModel(
            INavigationService navigationService,
            IEventAggregator eventAggregator)
            : base(navigationService)
        {
            _eventAggregator = eventAggregator;

            // The event's string payload reaches QueryCacheModelAndUpdate but is never read; any
            // publish simply triggers a full refresh.
            crEvent = _eventAggregator.GetEvent<OANormalUpdateEvent>();
            // ThreadOption.UIThread makes the handler run on the UI thread, which matters because
            // the refresh ends by setting the bound CollectionData property.
            crEvent.Subscribe(QueryCacheModelAndUpdate, ThreadOption.UIThread);
        }

        /// <summary>
        /// Any parameter that is not a MobileMoudleItemModel is ignored, so the page stays empty
        /// and the event-driven refresh would then meet a null _transModel.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            MobileMoudleItemModel app = parameters as MobileMoudleItemModel;
            if (app != null)
            {
                _transModel = app;

                // ConfigContentInfo must run before the next line because it is what sets _title
                // for the chosen order type.
                ConfigContentInfo();

                base.Title = _title;

                // Loads the stored layout and builds CollectionData for the first time; later
                // refreshes come only through the event subscription.
                QueryCacheModelAndUpdate(null);
            }
        }

        #region Public Method

        /// <summary>
        /// Used both as the event handler and as a direct call, so the parameter is optional and
        /// unused. It is async void, so the caller resumes at the first await and CollectionData is
        /// replaced later, once both lookups finish.
        /// </summary>
        public async void QueryCacheModelAndUpdate(string transStr = null)
        {
            // Reads the company from the last selected company ID on every refresh, so a company
            // switch made elsewhere is picked up here.
            _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);

            // With no company found, the lookup by module code is skipped and updateModel stays
            // null.
            MobileMoudleItemModel updateModel = _companyModel == null ? null : await ApplicationService.GetUserLayoutItemModelWithCode(_companyModel, _transModel.ModuleCode);

            // A null result keeps the current _transModel, so the page still rebuilds from the
            // model it already has.
            if (updateModel != null)
            {
                _transModel = updateModel;
            }

            // Runs even when nothing new was found, so CollectionData is rebuilt on every call.
            UpdateContentView();
        }

        #endregion PublicMethod

        #region Private Method

        /// <summary>
        /// Builds the second group, titled with AppResource.Application, from the module's SubItems
        /// and then replaces CollectionData with a new list. A fresh list reference gives
        /// SetProperty a changed value to report, so the bound view reloads.
        /// </summary>
        private void UpdateContentView()
        {
            SAPGroupArrayModel application = new SAPGroupArrayModel() { GroupTitle = AppResource.Application };

            // A module with no SubItems still yields the second group, with a title and no cells.
            if (_transModel.SubItems != null)
            {
                foreach (MobileMoudleItemModel item in _transModel.SubItems)
                {
                    // Rewrites ImageUrl on the sub item object itself rather than on a copy; a
                    // null ImageUrl stays null because of the null-conditional call.
                    item.ImageUrl = item.ImageUrl?.URLAddress(_companyModel);
                    application.Add(item);
                }
            }

            // The icon-cell group is always placed first and the template group second, which
            // CollectionCellCommand depends on to tell the two kinds of cell apart by type.
            CollectionData = new List<SAPGroupArrayModel>
            {
                _firstArray,
                application
            };
        }

        /// <summary>
        /// Chooses the title, the header image and the icon cells from the module's OAOrderType.
        /// Each case writes a flat list of triples: icon enum, image file name, label. The loop
        /// below turns each triple into one OAIconModuleModel.
        /// </summary>
        private void ConfigContentInfo()
        {
            _firstArray.GroupTitle = AppResource.ReportBill;

            List<object> firstArray = null;
            // Only Approval, Task and Journal assign firstArray; the counting step below expects
            // one of them to have matched.
            switch (_transModel.OAOrderType)
            {
                case EntityModel.Enums.OA.OAOrderType.Approval:
                    _title = AppResource.Approval;
                    HeadImageName = "synergy_baner_approve.png";
                    firstArray = new List<object> {
                        OAIconModuleEnum.ApprovalWaitReceive,"task_comment.png",AppResource.Wait_Mine_Approval,
                        OAIconModuleEnum.ApprovalHadHandle,"icon_approve_approvedbyme.png",AppResource.Mine_Approval,
                        OAIconModuleEnum.ApprovalMineSend,"icon_ordertrack_sendbyme.png",AppResource.Mine_Send,
                        OAIconModuleEnum.ApprovalMineReceive,"icon_ordertrack_receviedbyme.png",AppResource.Mine_Recive
                    };
                    break;
                case EntityModel.Enums.OA.OAOrderType.Task:
                    _title = AppResource.Task;
                    HeadImageName = "synergy_baner_normal.png";
                    firstArray = new List<object>{
                        OAIconModuleEnum.TaskMineComment, "task_comment.png", AppResource.Mine_Comment,
                        OAIconModuleEnum.TaskCoordinate,"task_follow_up_home.png",AppResource.Mine_Follow,
                        OAIconModuleEnum.TaskExecute,"task_implement_home.png",AppResource.Mine_Excute,
                        OAIconModuleEnum.TaskMineSend,"icon_ordertrack_sendbyme.png",AppResource.Mine_Send,
                        OAIconModuleEnum.TaskMineReceive,"icon_ordertrack_receviedbyme.png",AppResource.Mine_Recive
                    };
                    break;
                case EntityModel.Enums.OA.OAOrderType.Journal:
                    _title = AppResource.Log;
                    HeadImageName = "synergy_baner_normal.png";
                    firstArray = new List<object> {
                        OAIconModuleEnum.LogWaitWrite,"task_comment.png",AppResource.Mine_Comment,
                        OAIconModuleEnum.LogAll,"icon_oa_log_all.png",AppResource.All_Log,
                        OAIconModuleEnum.LogWeekReport,"icon_oa_log_weaekly.png",AppResource.Week_Report_Log,
                    };
                    break;
                default:
                    break;
            }

            // Integer division by the triple size gives the cell count. For example, Journal lists
            // 9 entries, so 9 / 3 = 3 cells; Task lists 15 entries, so 15 / 3 = 5 cells.
            int cellCount = firstArray.Count / 3;
            for (int i = 0; i < cellCount; i++)
            {
                // The casts depend on the fixed order enum, string, string inside every triple; an
                // entry out of place throws InvalidCastException here.
                OAIconModuleModel iconModuleModel = new OAIconModuleModel((OAIconModuleEnum)firstArray[3 * i], (string)firstArray[3 * i + 1], (string)firstArray[3 * i + 2]);
                _firstArray.Add(iconModuleModel);
            }
        }

        #endregion PrivateMethod

        #region Notification

        /// <summary>
        /// Bound list of groups; only UpdateContentView assigns it.
        /// </summary>
        public List<SAPGroupArrayModel> CollectionData
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }

        /// <summary>
        /// Header image file name; ConfigContentInfo sets it through this setter, so the change
        /// notification reaches the view.
        /// </summary>
        public string HeadImageName
        {
            get { return _headImageName; }
            set { SetProperty(ref _headImageName, value); }
        }

        #endregion Notification

        #region ICommand

        /// <summary>
        /// Each read of the property builds a new Command. It opens the template management page
        /// and passes the current module model.
        /// </summary>
        public Command NavRightBtnCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    await AsyncNavigatonTo("OAManageTemplatePage", _transModel, false, false, true);
                });
            }
        }

        /// <summary>
        /// Handles taps on both groups with two separate type tests. Template items from the second
        /// group open a page for writing a new form, chosen by the module's order type. Icon cells
        /// from the first group open list pages. Icon cells are left out of the first block so that
        /// only the second block handles them.
        /// </summary>
        public Command CollectionCellCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    if(t is MobileMoudleItemModel templateModel && !(t is OAIconModuleModel))
                    {
                        // The company is loaded before the placeholder check below, so a tap on
                        // that tile still costs one lookup.
                        var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                        // The tile whose ImageUrl is "synergy_add.png" is matched by that exact
                        // string and the tap does nothing.
                        if (templateModel.ImageUrl == "synergy_add.png") 
                            return;
                        switch (_transModel.OAOrderType)
                        {
                            case EntityModel.Enums.OA.OAOrderType.Approval:
                                // An approval template with no project ID, or with "0", opens the
                                // generic write page. Any other project ID opens the mobile design
                                // page instead, in Add mode.
                                if (string.IsNullOrEmpty(templateModel.ProjectID) || templateModel.ProjectID == "0")
                                {
                                    OAWriteModel writeModel = new OAWriteModel(new EntityModel.Business.OA.OAApproveModel
                                    {
                                        OrderType = EntityModel.Enums.OA.OAOrderType.Approval,
                                        TemplateID = templateModel.TemplateID
                                    })
                                    {
                                        Title = templateModel.ModuleName
                                    };

                                    await AsyncNavigatonTo("OAWritePage", writeModel, false, false, true);
                                }
                                else
                                {
                                    OADesignParamsModel designParams = new OADesignParamsModel()
                                    {
                                        FormID = templateModel.FormID,
                                        ProjectCode = templateModel.ProjectID ?? "",
                                        TemplateID = templateModel.TemplateID,
                                        PageStatus = OAMobileDesignPageStatusEnum.Add,
                                        CompanyModel = company,
                                        OAIconUrl = templateModel.ImageUrl,
                                    };
                                    NavToMobileDesignPage(designParams, false, false);
                                }
                                break;
                            case EntityModel.Enums.OA.OAOrderType.Journal:
                                // Journal and task templates always use the generic write page;
                                // only the business model type and OrderType differ from the
                                // approval branch.
                                OAWriteModel journalModel = new OAWriteModel(new EntityModel.Business.OA.OAJournalModel
                                {
                                    OrderType = EntityModel.Enums.OA.OAOrderType.Journal,
                                    TemplateID = templateModel.TemplateID
                                })
                                {
                                    Title = templateModel.ModuleName
                                };
                                await AsyncNavigatonTo("OAWritePage", journalModel, false, false, true);
                                break;
                            case EntityModel.Enums.OA.OAOrderType.Task:
                                OAWriteModel taskModel = new OAWriteModel(new EntityModel.Business.OA.OATaskModel
                                {
                                    OrderType = EntityModel.Enums.OA.OAOrderType.Task,
                                    TemplateID = templateModel.TemplateID
                                })
                                {
                                    Title = templateModel.ModuleName
                                };

                                await AsyncNavigatonTo("OAWritePage", taskModel, false, false, true);
                                break;
                        }
                    }

                    // Icon cells are dispatched by CellType. Three types open a list page directly
                    // with one fixed filter; the rest open a tabbed page configured by
                    // GetSubCellConfig.
                    if(t is OAIconModuleModel iconModuleModel)
                    {
                        switch (iconModuleModel.CellType)
                        {
                            // Opens the batch approval list, filtered to approvals waiting on the
                            // current user.
                            case OAIconModuleEnum.ApprovalWaitReceive:
                            {
                                var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                OAListParamsModel pagePasModel = new OAListParamsModel();
                                pagePasModel.Company = company;
                                pagePasModel.Title = AppResource.Wait_Mine_Approval;
                                pagePasModel.OrderType = OAOrderType.Approval;
                                pagePasModel.MeRelats = OAFilterMeRelatType.ApprovalWaitMe;

                                await AsyncNavigatonTo("OABatchApprovePage", pagePasModel, false, false, true);
                            }
                                break;
                            // Opens a list page filtered to tasks waiting for the current user's
                            // comment.
                            case OAIconModuleEnum.TaskMineComment:
                            {
                                var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                OAListParamsModel pagePasModel = new OAListParamsModel();
                                pagePasModel.Company = company;
                                pagePasModel.Title = AppResource.Mine_Comment;
                                pagePasModel.OrderType = OAOrderType.Task;
                                pagePasModel.MeRelats = OAFilterMeRelatType.TaskWaitMeComment;

                                await AsyncNavigatonTo("OAWaitMineApprovalPage", pagePasModel, false, false, true);
                            }
                                break;
                            // The weekly report page gets the module's SubItems and the cell's
                            // FormID instead of a list filter.
                            case OAIconModuleEnum.LogWeekReport:
                            {
                                var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                OAWeekReportParamsModel pagePasModel = new OAWeekReportParamsModel();
                                pagePasModel.Company = company;
                                pagePasModel.OrderType = OAOrderType.Journal;
                                pagePasModel.SubItems = _transModel.SubItems;
                                pagePasModel.FormID = iconModuleModel.FormID;

                                await AsyncNavigatonTo("AppLogWeekReportPage", pagePasModel, false, false, true);
                            }
                                break;
                            // These nine types are exactly the nine that GetSubCellConfig's switch
                            // handles, so every type routed here gets a tab list built for it.
                            case OAIconModuleEnum.ApprovalHadHandle:
                            case OAIconModuleEnum.ApprovalMineSend:
                            case OAIconModuleEnum.ApprovalMineReceive:
                            case OAIconModuleEnum.TaskCoordinate:
                            case OAIconModuleEnum.TaskExecute:
                            case OAIconModuleEnum.TaskMineSend:
                            case OAIconModuleEnum.TaskMineReceive:
                            case OAIconModuleEnum.LogWaitWrite:
                            case OAIconModuleEnum.LogAll:
                            {
                                var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                var subArray = GetSubCellConfig(iconModuleModel.CellType, company);

                                // For the three approval list types, the first tab's RightShowType
                                // is set to "OAApprovalPage"; the Count check keeps an empty tab
                                // list from throwing on index 0.
                                if (iconModuleModel.CellType == OAIconModuleEnum.ApprovalHadHandle || iconModuleModel.CellType == OAIconModuleEnum.ApprovalMineSend || iconModuleModel.CellType == OAIconModuleEnum.ApprovalMineReceive)
                                {
                                    if (subArray.Count > 0)
                                    {
                                        subArray[0].RightShowType = "OAApprovalPage";
                                    }
                                }
                                await AsyncNavigatonTo("OAMainTabPage", subArray, false, false, true);
                            }
                                break;
                            default:
                                break;
                        }

                    }
                });
            }
        }

        /// <summary>
        /// Builds a flat list of five-entry records, one record per tab, and hands it to
        /// GetTabLayoutArray with 5 as the record length. Each record holds a resource string
        /// shared by all records of the case, an OAOrderType, an OAFilterMeRelatType, an
        /// OAFilterStatusEnum and a resource string that differs per record. For example,
        /// ApprovalMineSend lists 15 entries, which gives 15 / 5 = 3 records: Passed, UnPass and
        /// Refused.
        /// </summary>
        private List<TabPageConfigModel> GetSubCellConfig(OAIconModuleEnum cellType, CompanyModel cModel)
        {
            List<object> tempArray = null;
            // Any cell type not listed leaves tempArray null when it reaches GetTabLayoutArray;
            // the only caller passes just the nine listed types.
            switch (cellType)
            {
                case OAIconModuleEnum.ApprovalHadHandle:
                    tempArray = new List<object>{
                        AppResource.Mine_Approval,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.ApprovedByMe,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Had_Approval,

                        AppResource.Mine_Approval,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.RefusedMe,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Had_Refuse
                    };
                    break;
                case OAIconModuleEnum.ApprovalMineSend:
                    tempArray = new List<object>{
                        AppResource.Mine_Send,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.Passed,
                        AppResource.UnDecide,

                        AppResource.Mine_Send,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.UnPass,
                        AppResource.Had_Approval,

                        AppResource.Mine_Send,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.Refused,
                        AppResource.Had_Refuse
                    };
                    break;
                case OAIconModuleEnum.ApprovalMineReceive:
                    tempArray = new List<object>{
                        AppResource.Mine_Recive,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.ReceiveFormByMe,
                        OAFilterStatusEnum.Passed,
                        AppResource.UnDecide,

                        AppResource.Mine_Recive,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.ReceiveFormByMe,
                        OAFilterStatusEnum.UnPass,
                        AppResource.Had_Approval,

                        AppResource.Mine_Recive,
                        OAOrderType.Approval,
                        OAFilterMeRelatType.ReceiveFormByMe,
                        OAFilterStatusEnum.Refused,
                        AppResource.Had_Refuse
                    };
                    break;
                // The journal cases reuse task and send or receive relation filters, each paired
                // with OAFilterStatusEnum.UnDecide.
                case OAIconModuleEnum.LogWaitWrite:
                    tempArray = new List<object>{
                        AppResource.Mine_Comment,
                        OAOrderType.Journal,
                        OAFilterMeRelatType.TaskWaitMeComment,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Wait_Mine_Score,

                        AppResource.Mine_Comment,
                        OAOrderType.Journal,
                        OAFilterMeRelatType.LogMineWrite,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Had_Score
                    };
                    break;
                case OAIconModuleEnum.LogAll:
                    tempArray = new List<object>{
                        AppResource.All_Log,
                        OAOrderType.Journal,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Mine_Send,

                        AppResource.All_Log,
                        OAOrderType.Journal,
                        OAFilterMeRelatType.ReceiveFormByMe,
                        OAFilterStatusEnum.UnDecide,
                        AppResource.Mine_Recive
                    };
                    break;

                // Every task case shares the same three statuses, InProgress, Completed and
                // Suspension, and varies only in the relation filter and the shared label.
                case OAIconModuleEnum.TaskCoordinate:
                    tempArray = new List<object>{
                        AppResource.Mine_Follow,
                        OAOrderType.Task,
                        OAFilterMeRelatType.FocusTask,
                        OAFilterStatusEnum.InProgress,
                        AppResource.Excuting,

                        AppResource.Mine_Follow,
                        OAOrderType.Task,
                        OAFilterMeRelatType.FocusTask,
                        OAFilterStatusEnum.Completed,
                        AppResource.Had_Finished,

                        AppResource.Mine_Follow,
                        OAOrderType.Task,
                        OAFilterMeRelatType.FocusTask,
                        OAFilterStatusEnum.Suspension,
                        AppResource.Had_Delayed
                    };
                    break;
                case OAIconModuleEnum.TaskExecute:
                    tempArray = new List<object>{
                        AppResource.Mine_Excute,
                        OAOrderType.Task,
                        OAFilterMeRelatType.ExecuteTask,
                        OAFilterStatusEnum.InProgress,
                        AppResource.Excuting,

                        AppResource.Mine_Excute,
                        OAOrderType.Task,
                        OAFilterMeRelatType.ExecuteTask,
                        OAFilterStatusEnum.Completed,
                        AppResource.Had_Finished,

                        AppResource.Mine_Excute,
                        OAOrderType.Task,
                        OAFilterMeRelatType.ExecuteTask,
                        OAFilterStatusEnum.Suspension,
                        AppResource.Had_Delayed
                    };
                    break;
                case OAIconModuleEnum.TaskMineSend:
                    tempArray = new List<object>{
                        AppResource.Mine_Send,
                        OAOrderType.Task,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.InProgress,
                        AppResource.Excuting,

                        AppResource.Mine_Send,
                        OAOrderType.Task,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.Completed,
                        AppResource.Had_Finished,

                        AppResource.Mine_Send,
                        OAOrderType.Task,
                        OAFilterMeRelatType.SendFormByMe,
                        OAFilterStatusEnum.Suspension,
                        AppResource.Had_Delayed
                    };
                    break;
                case OAIconModuleEnum.TaskMineReceive:
                    tempArray = new List<object>{
                        AppResource.Mine_Recive,
                        OAOrderType.Task,
                        OAFilterMeRelatType.TaskReceiveByMe,
                        OAFilterStatusEnum.InProgress,
                        AppResource.Excuting,

                        AppResource.Mine_Recive,
                        OAOrderType.Task,
                        OAFilterMeRelatType.TaskReceiveByMe,
                        OAFilterStatusEnum.Completed,
                        AppResource.Had_Finished,

                        AppResource.Mine_Recive,
                        OAOrderType.Task,
                        OAFilterMeRelatType.TaskReceiveByMe,
                        OAFilterStatusEnum.Suspension,
                        AppResource.Had_Delayed
                    };
                    break;
            }

            // The record length of 5 must match the number of entries written per record above;
            // changing the layout of one record means changing it for every case.
            return TabPageConfigModel.GetTabLayoutArray(cModel, tempArray, 5);
        }

        #endregion ICommand

        /// <summary>
        /// Unsubscribes the refresh handler before the base teardown, so a later
        /// OANormalUpdateEvent no longer rebuilds this page's data.
        /// </summary>
        public override void Destroy()
        {
            crEvent?.Unsubscribe(QueryCacheModelAndUpdate);
            base.Destroy();
        }
    }
}
