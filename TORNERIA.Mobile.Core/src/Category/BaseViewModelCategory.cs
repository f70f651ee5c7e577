/*
 * Turns a tapped layout module into a navigation call on the view model. The company is resolved
 * first, then the code branches on the module type and, inside it, on the order type or system
 * module. Each branch builds the parameter model its page needs, loads company data where
 * required, and navigates by page name. Any exception thrown on the way is caught and shown as an
 * error toast instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Acr.UserDialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.TeamWork;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.Mobile.Core.Services.Sync;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Business.OA.Read.Req;

namespace TORNERIA.Mobile.Core.Category
{
    /// <summary>
    /// Extension methods on SAPCallBackBaseModel that route layout modules to their pages.
    /// </summary>
    public static class BaseViewModelCategory
    {
        /// <summary>
        /// 根据模块跳转到独立应用页面
        /// </summary>
        /// <param name="companyID">0,默认查看上一次公司ID</param>
        public static async void ApplicationModualJumpLogical(this SAPCallBackBaseModel baseModel, MobileMoudleItemModel userLayoutModel,bool isInTabPage =false,int companyID = 0)
        {
            // The method is async void, so callers cannot await it or see its exceptions. This
            // try/catch is the only place where failures from company lookup, data loading or
            // navigation are handled.
            try
            {
            // For example, a call with the default 0 when LastSelectCompanyID is 12 resolves to
            // company 12. A call with 7 keeps 7.
            companyID = companyID == 0 ? Services.EnvironmentService.LastSelectCompanyID : companyID;
            // The switch has no default branch. A module type that isn't listed here leaves the
            // method without navigating or showing anything.
            switch (userLayoutModel.ModuleType)//选择模块类型
            {
                case ModuleType.ShortCutPage:
                    var tModel = await CompanyService.GetCompanyAsync(companyID);
                    var ticketModel = new OAReportListTransModel
                    {
                        Company = tModel,
                        Title = userLayoutModel.ModuleName,
                        QuryID = userLayoutModel.QueryID,
                        SubItems  = userLayoutModel. SubItems
                    };
                    // The list page receives the company, the module title, the query ID and the
                    // module's sub-items in one transfer model.
                    await baseModel.AsyncNavigatonTo("OAReportListPage", ticketModel, isInTabPage: isInTabPage);
                    break;
                case ModuleType.Report:
                    var reportModel = await CompanyService.GetCompanyAsync(companyID);
                    // The report flow is handed the resolved company plus the module's query ID
                    // and name.
                    baseModel.ReportJumpLogical(reportModel, userLayoutModel.QueryID, isInTabPage: isInTabPage,titleStr: userLayoutModel.ModuleName);
                    break;
                case ModuleType.ExtendForm://选择扩展表单
                    // A nested switch, also with no default. Extend-form order types that aren't
                    // listed do nothing.
                    switch (userLayoutModel.OAOrderType)
                    {
                        case OAOrderType.Share://分享
                            var sharedModel = await CompanyService.GetCompanyAsync(companyID);
                            var oaListModel = new OAListParamsModel
                            {
                                Company = sharedModel,
                                Title = AppResource.Share,
                                OrderType = OAOrderType.Share,
                            };

                            await baseModel.AsyncNavigatonTo("OABillListPage", oaListModel, isInTabPage: isInTabPage);
                            break;
                        // These three order types share one page, which receives the raw layout
                        // model rather than a built parameter model.
                        case OAOrderType.EmpReimburse://报销
                        case OAOrderType.LeaveReturn://销假
                        case OAOrderType.Applt_Recruitment://面试
                            await baseModel.AsyncNavigatonTo("AppLogHomePage", userLayoutModel, isInTabPage: isInTabPage);
                            break;
                        case OAOrderType.BBS://BBS
                            var bbsModel = await CompanyService.GetCompanyAsync(companyID);
                            // The list holds two runs of five values, one per tab: title, order
                            // type, relation filter, status filter and tab label. The first run
                            // uses the Charge relation with the Un_Read label, and the second uses
                            // Relat with Had_Read.
                            var titleParams = new List<object>
                            {
                                AppResource.BBS,
                                OAOrderType.BBS,
                                OAFilterMeRelatType.OAFilterMeRelatTypeCharge,
                                OAFilterStatusEnum.All,
                                AppResource.Un_Read,

                                AppResource.BBS,
                                OAOrderType.BBS,
                                OAFilterMeRelatType.OAFilterMeRelatTypeRelat,
                                OAFilterStatusEnum.All,
                                AppResource.Had_Read,
                            };

                            // The third argument, 5, equals the length of each run in titleParams.
                            // Adding or removing a field per tab means changing both the list and
                            // this number.
                            var mainTabModels = TabPageConfigModel.GetTabLayoutArray(bbsModel, titleParams, 5);
                            await baseModel.AsyncNavigatonTo("OAMainTabPage", mainTabModels, isInTabPage: isInTabPage);

                            break;
                        case OAOrderType.Out_Sign://外勤签到
                            var out_SignModel = await CompanyService.GetCompanyAsync(companyID);

                            var out_SignWriteModel = new OAWriteModel();

                            out_SignWriteModel.Title = userLayoutModel.ModuleName;

                            // The order type is set on the nested oaModel, so a fresh OAWriteModel
                            // must already provide that instance. Otherwise the catch block
                            // reports the exception as a toast.
                            out_SignWriteModel.oaModel.OrderType = OAOrderType.Out_Sign;

                            await baseModel.AsyncNavigatonTo("OAOutSignPage", out_SignWriteModel, isInTabPage: isInTabPage);
                            break;
                        case OAOrderType.Visitor_Scheduling://登门拜访 
                            await baseModel.AsyncNavigatonTo("VistorReportPage", userLayoutModel, isInTabPage: isInTabPage);
                            break;
                        case OAOrderType.Exam_Score://考试
                            await baseModel.AsyncNavigatonTo("ScoreExtendPage", userLayoutModel, isInTabPage: isInTabPage);
                            break;
                        case OAOrderType.UnionRelat: //通用单据
                            var cModel = await CompanyService.GetCompanyAsync(companyID);
                            // A single relation entry for the module's form, with template 0, is
                            // what the bill list receives in UnionRelats.
                            var unionRelatModel = new UnionRelatModel
                            {
                                FormID = userLayoutModel.FormID,
                                TemplateID = 0
                            };
                            // CompanyID is read from cModel.ID. If the company lookup returns
                            // null, this throws, and the failure ends up as an error toast.
                            var oaListTransModel = new OAListParamsModel
                            {
                                Company = cModel,
                                CompanyID = cModel.ID,
                                OrderType = userLayoutModel.OAOrderType,
                                FormID = userLayoutModel.FormID,
                                Title = userLayoutModel.ModuleName,
                                IsOAExtendList = true,
                                OAIconURL = userLayoutModel.ImageUrl,
                                UnionRelats = new  List<UnionRelatModel>(){unionRelatModel},
                            };
                            await baseModel.AsyncNavigatonTo("OABillListPage", oaListTransModel, isInTabPage: isInTabPage);
                            break; 
                    }
                    break;
                case ModuleType.SystemModule://选择系统内置模块 
                    // The company is loaded once, before the inner switch, so every system module
                    // branch uses it. The lookup also runs for module values that match no case.
                    var sModel = await CompanyService.GetCompanyAsync(companyID);
                    var systemType = userLayoutModel.SystemModule;
                    switch (systemType)
                    {
                        case MobileSystemModuleType.CustomerList://客户管理
                            var custermListModel = new OACRMParamsModel
                            {
                                IsSelModel = false,
                                Company = sModel
                            };
                            await baseModel.AsyncNavigatonTo("OACustomerListPage", custermListModel, isInTabPage: isInTabPage);
                            break;
                        case MobileSystemModuleType.ContactList://联系人管理
                            var contactListModel = new OACRMParamsModel
                            {
                                IsSelModel = false,
                                Company = sModel
                            };
                            await baseModel.AsyncNavigatonTo("OAContactListPage", contactListModel, isInTabPage: isInTabPage);
                            break;
                        case MobileSystemModuleType.ProjectList://项目管理
                            var projectListModel = new OACRMParamsModel
                            {
                                IsSelModel = false,
                                Company = sModel
                            };
                            await baseModel.AsyncNavigatonTo("OASelProjectPage", projectListModel, isInTabPage: isInTabPage);
                            break;
                        // The sign-in and alert pages take the company model directly instead of a
                        // parameter wrapper.
                        case MobileSystemModuleType.WIFISign://签到
                            await baseModel.AsyncNavigatonTo("OAWifiSignPage", sModel, isInTabPage: isInTabPage);
                            break;
                        case MobileSystemModuleType.Knowledge://知识库
                            var knowledgeModel = new KnowledgePageTransModel
                            {
                                CompanyModel = sModel,
                                Title = userLayoutModel.ModuleName
                            };
                            await baseModel.AsyncNavigatonTo("KnowledgeHomePage", knowledgeModel, isInTabPage: isInTabPage);
                            break;
                        case MobileSystemModuleType.AlertList://待办
                            await baseModel.AsyncNavigatonTo("AlertHomePage", sModel, isInTabPage: isInTabPage);
                            break;
                    }
                    break;
                case ModuleType.DesignModule://选择系统设计模块
                    var dcModel = await CompanyService.GetCompanyAsync(companyID);
                    // The project data is fetched and checked for null before the design page
                    // parameters are built.
                    var dataModel = await MobileDesignService.GetMobileDesignProjectDataAsync(dcModel, userLayoutModel.ProjectID);
                    // When no data comes back for the project ID, an error toast is shown and the
                    // method returns without navigating.
                    if (dataModel == null)
                    {
                        ToastHelper.ShowToastError("根据工程编号获取工程数据为空");
                        return;
                    }
                    var designPageModel = new OADesignParamsModel
                    {
                        CompanyModel = dcModel,
                        FormID = userLayoutModel.FormID,
                        ProjectCode = userLayoutModel.ProjectID ?? "",
                        TemplateID = userLayoutModel.TemplateID,
                        PageStatus = OAMobileDesignPageStatusEnum.List,
                        OAIconUrl = userLayoutModel.ImageUrl
                    };

                    // The design page opens in List status, showing the module's form and template
                    // with its icon.
                    baseModel.NavToMobileDesignPage(designPageModel, isInTabPage);
                    break;
            }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The stack trace and exception type are not
                // kept anywhere in this method.
                ToastHelper.ShowToastError(ex.Message);
            }
        }
    }
}
