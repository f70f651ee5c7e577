/*
 * Builds a two-group icon menu for visitor reports and routes a tapped icon to the matching list,
 * tab, week-report or form-design page. NavigationTransParams stores whichever of a company or a
 * module item was passed, then UpdateContentView fills the fixed report group once, rebuilds the
 * application group, and afterwards replaces companyModel with the last selected company fetched
 * from CompanyService. CollectionCellCommand passes tapped icons to LogicHandle, which builds each
 * target page's parameter object from companyModel, _moudleItem and the icon.
 */
using Acr.UserDialogs;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.EntityModel.Enums;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Concurrent;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using System.Linq;
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.OA;
namespace TORNERIA.Mobile.ViewModels.Application.VistorReport
{
    public class VistorReportPageViewModel : SAPCallBackBaseModel
    {
        public VistorReportPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        CompanyModel companyModel;
        private SAPGroupArrayModel _firstArray = new SAPGroupArrayModel();
        private MobileMoudleItemModel _moudleItem;

        /// <summary>
        /// The same object cannot match both patterns, so each call sets at most one of
        /// companyModel and _moudleItem; the layout is rebuilt either way.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is CompanyModel company)
            {
                this.companyModel = company;
            }
            if(parameters is MobileMoudleItemModel moudle)
            {
                this._moudleItem = moudle;
            }
            this.Title = AppResource.Vistore_Report;
            UpdateContentView();
        }

        private async void UpdateContentView()
        {
            // The report group is filled only while empty, so repeated navigation calls do not
            // append duplicate icons.
            if (_firstArray.Count == 0)
            {
                ConfigContentInfo();
            }
            // The application group is rebuilt on every call so it picks up a module image passed
            // later.
            var secondArray = new SAPGroupArrayModel() { GroupTitle = AppResource.Application };
            var app = new OAIconModuleModel(OAIconModuleEnum.VistorReport, "icon_synergy_code_2_23_0.png", AppResource.Vistore_Report);
            // Uses the module item's image when one has been passed; otherwise the default icon stays.
            if(!string.IsNullOrEmpty(_moudleItem?.ImageUrl))
            {
                app.ImageUrl = _moudleItem.ImageUrl;
            }
            secondArray.Add(app);
            CollectionData = new ObservableCollection<SAPGroupArrayModel>() { _firstArray, secondArray };
            // Runs after the collection is shown and overwrites any CompanyModel passed in with
            // the last selected company.
            this.companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
        }

        private void ConfigContentInfo()
        {
            _firstArray.GroupTitle = AppResource.ReportBill;
            HeadImageName = "synergy_baner_normal.png";
            // Flat triples of icon type, image and title; every new entry must add all three in
            // this order or the casts below fail.
            var preconfig = new List<object>() {
            OAIconModuleEnum.MineComment ,"task_comment.png" , AppResource.Mine_Comment ,
            OAIconModuleEnum.MineBillAll , "icon_oa_log_all.png" , AppResource.All_Vistor,
            OAIconModuleEnum.MineBillWeekReport ,"icon_oa_log_weaekly.png",AppResource.Week_Report_Vistor,
            };
            // Nine entries give three icons; for i = 1 the code reads indexes 3, 4 and 5.
            var factTypeOrderCount = preconfig.Count / 3;
            for (var i = 0; i < factTypeOrderCount; i++)
            {
                var add = new OAIconModuleModel((OAIconModuleEnum) preconfig[3 * i] , (string) preconfig[3 * i + 1], (string) preconfig[3 * i + 2]  );
                _firstArray.Add(add);
            }
        }

        public ObservableCollection<SAPGroupArrayModel> CollectionData
        {
            get => this._contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        private ObservableCollection<SAPGroupArrayModel> _contentArray;

        public string HeadImageName
        {
            get => this._headImageName;
            set => SetProperty(ref _headImageName, value);
        }
        string _headImageName;

        /// <summary>
        /// 单元格选中命令
        /// </summary>

        public Command CollectionCellCommand => new Command(t =>
        {
            // Only OAIconModuleModel parameters are handled; anything else is ignored.
            if (t is OAIconModuleModel iconModel)
            {
                this.LogicHandle(iconModel);
            }
        });

        private async void LogicHandle(OAIconModuleModel iModel)
        {
            var iconType = iModel.CellType;
            switch (iconType)
            {
                case OAIconModuleEnum.MineComment:
                    OAListParamsModel oAListParamsModel = new OAListParamsModel();
                    oAListParamsModel.Company = this.companyModel;
                    oAListParamsModel.Title = AppResource.Mine_Comment;
                    oAListParamsModel.OrderType = OAOrderType.VisitorForm;
                    oAListParamsModel.MeRelats = OAFilterMeRelatType.Comment;
                    await this.AsyncNavigatonTo("OABillListPage", oAListParamsModel);
                    break;
                case OAIconModuleEnum.MineBillAll:
                    // Two runs of five values each, the same count passed as the last argument of
                    // GetTabLayoutArray; a further tab would need five more values in this order.
                    List<object> tabArray = new List<object>() {
                        AppResource.All_Vistor,
                        OAOrderType.VisitorForm,
                        OAFilterMeRelatType.Town,
                        OAFilterStatusEnum.All,

                        AppResource.Mine_Send,
                        AppResource.All_Vistor,
                        OAOrderType.VisitorForm,
                        OAFilterMeRelatType.Applicant,
                        OAFilterStatusEnum.All,
                        
                        AppResource.Mine_Recive ,
                    };
                    var tabLayoutArray = TabPageConfigModel.GetTabLayoutArray(this.companyModel, tabArray, 5);
                    await this.AsyncNavigatonTo("OAMainTabPage", tabLayoutArray);
                    break;
                case OAIconModuleEnum.MineBillWeekReport:
                    // This case fetches the company again rather than using companyModel.
                    var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                    var weekReport = new OAWeekReportParamsModel
                    {
                        Company = company,
                        OrderType = OAOrderType.VisitorForm,
                        FormID= iModel.FormID
                    };
                    await this.AsyncNavigatonTo("AppLogWeekReportPage", weekReport);
                    break;

                case OAIconModuleEnum.VistorReport:
                    // Needs a module item from navigation, since _moudleItem is dereferenced
                    // without a null check; a null ProjectID becomes an empty string.
                    var designParams = new OADesignParamsModel()
                    {
                        FormID = this._moudleItem.FormID,
                        ProjectCode = this._moudleItem.ProjectID??"",
                        TemplateID = this._moudleItem.TemplateID,
                        PageStatus = OAMobileDesignPageStatusEnum.Flow,
                        CompanyModel = this.companyModel,
                        OAIconUrl = iModel.ImageUrl
                    };
                    this.NavToMobileDesignPage(designParams);
                    break;
            }
        }


    }
}
