/*
 * Builds a grouped icon page for one layout module: a fixed group of approval and report entries,
 * then an application group with one report icon for the module. The first group is kept in a
 * field and filled only once, so repeated navigation reuses it. A tapped icon is sent to
 * LogicHandle. LogicHandle loads the current company and navigates to an approval list, a tabbed
 * list or a design report page, depending on the icon type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.ScoreExtend
{
    /// <summary>
    /// 分数延伸的界面结构
    /// </summary>
    public class ScoreExtendPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// The module passed in through navigation; its image, name, order type, form and project
        /// fields feed the icons and the navigation parameters.
        /// </summary>
        private MobileMoudleItemModel userLayoutItemModel;
        private ObservableCollection<SAPGroupArrayModel> _contentArray;
        private string _headImageName;

        /// <summary>
        /// Created once per view model and filled by ConfigContentInfo on the first refresh only.
        /// </summary>
        private SAPGroupArrayModel _firstArray = new SAPGroupArrayModel();

        public ScoreExtendPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
            
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is MobileMoudleItemModel rspModel)
            {
                this.userLayoutItemModel = rspModel;
                this.Title = rspModel.ModuleName;
            }
            UpdateContentView();
        }

       

        private void UpdateContentView()
        {
            // The fixed group is filled only while it is empty, so refreshing again does not add
            // duplicate icons.
            if (_firstArray.Count == 0)
            {
                ConfigContentInfo();
            }
            {
                SAPGroupArrayModel appGroup = new SAPGroupArrayModel
                {
                    GroupTitle = AppResource.Application,
                };
                // The application group always holds one report icon, built from the module's
                // image and name.
                var reportModel = new OAIconModuleModel(OAIconModuleEnum.EndeavorReport, userLayoutItemModel?.ImageUrl, userLayoutItemModel.ModuleName);
                appGroup.Add(reportModel);
                // A new outer collection is assigned on each refresh so the binding sees a change;
                // the same first group object is reused inside it.
                CollectionData = new ObservableCollection<SAPGroupArrayModel>
                {
                    _firstArray,
                    appGroup
                };
            }
        }


        private void ConfigContentInfo()
        {
            _firstArray.GroupTitle = AppResource.ReportBill;
            this.Title = AppResource.Approval;
            HeadImageName = "synergy_baner_normal.png";
            // Flat list read in triples of icon type, image file and title; adding an entry needs
            // all three values in this order.
            var configLayout = new List<object>
            {
                //待我审批
                OAIconModuleEnum.MyApproval,
                "task_comment.png",
                AppResource.Mine_Comment,
                OAIconModuleEnum.AllOver,
                "icon_oa_log_all.png",
                AppResource.All,
                OAIconModuleEnum.Week365,
                "icon_oa_log_weaekly.png",
                AppResource.Week_Report
            };

            // Nine values give three icons. For i = 1 the indices are 3, 4 and 5, which yield
            // AllOver with its image and the "All" title.
            var sCount = configLayout.Count/3;
            for (int i = 0; i < sCount; i++)
            {
                var iconModel = new OAIconModuleModel((OAIconModuleEnum)configLayout[3*i], (string)configLayout[3*i + 1], (string)configLayout[3*i + 2]);
                _firstArray.Add(iconModel);
            }
        }


        #region 控件属性 ===
        public ObservableCollection<SAPGroupArrayModel> CollectionData
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        /// <summary>
        ///     头部显示图片
        /// </summary>
        public string HeadImageName
        {
            get => _headImageName;
            set => SetProperty(ref _headImageName, value);
        }
        #endregion

        #region 控件命令
        public Command CollectionCellCommand => new Command(t =>
        {
            if (t is OAIconModuleModel iModel)
            {
                LogicHandle(iModel);
            }
        });
        #endregion

        private async void LogicHandle(OAIconModuleModel iModel)
        {
            var companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            switch (iModel.CellType)
            {
                //待我审批
                case OAIconModuleEnum.MyApproval:
                {
                    // Company is fetched again here and used for this navigation, separately from
                    // the company loaded above.
                    var rspModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                    OAListParamsModel oaListParamsModel = new OAListParamsModel();
                    oaListParamsModel.Company = rspModel;
                    oaListParamsModel.Title = AppResource.Mine_Comment;
                    oaListParamsModel.OrderType = userLayoutItemModel.OAOrderType;
                    oaListParamsModel.MeRelats = OAFilterMeRelatType.WaitMineApproval;
                    await AsyncNavigatonTo("OAWaitMineApprovalPage", oaListParamsModel);
                        break;
                }
                //参与已完成
                case OAIconModuleEnum.AllOver:
                {
                    // Each tab takes five values in order: group title, order type, relation to
                    // the user, status filter and tab label. This gives two tabs, sent and
                    // received, and the 5 passed below matches that group size.
                    var cmtyArray = new List<object>()
                    {
                        AppResource.All,OAOrderType.Endeavor,OAFilterMeRelatType.Creator,OAFilterStatusEnum.All,AppResource.Mine_Send,
                        AppResource.All,OAOrderType.Endeavor,OAFilterMeRelatType.Aduitor,OAFilterStatusEnum.All,AppResource.Mine_Recive
                    };
                    List<TabPageConfigModel> layouts = TabPageConfigModel.GetTabLayoutArray(companyModel, cmtyArray, 5);
                    await AsyncNavigatonTo("OAMainTabPage", layouts);
                        break;
                }
                //报表
                case OAIconModuleEnum.EndeavorReport:
                {
                    // The report page opens in the statistical report state, with the module's
                    // form and project and the tapped icon's template and image.
                    var rspModel = new OADesignParamsModel
                    {
                        FormID = userLayoutItemModel.FormID,
                        TemplateID = ((OAIconModuleModel) iModel).TemplateID,
                        ProjectCode = userLayoutItemModel.ProjectID,
                        PageStatus = OAMobileDesignPageStatusEnum.ErpreportStatistical,
                        CompanyModel = companyModel,
                        OAIconUrl = ((OAIconModuleModel)iModel).ImageUrl
                    };
                    NavToMobileDesignPage(rspModel,projectType:ProjectType.AlySchedule);
                        break;
                }
                // Week report icons are shown but a tap on them does nothing.
                case OAIconModuleEnum.Week365:
                    {
                        break;
                    }
            }
        }
    }
}
