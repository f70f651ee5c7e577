/*
 * Builds the Mine tab's menu as three groups of cells, shows the platform login user's icon and
 * name, and routes taps on the header or a cell to other pages. The constructor runs
 * ConfigDataInfo, which fills ItemDataSource before any count is known. StartWebRequest then
 * queries every stored company that has a login user, sums work and pending-approval counts,
 * writes them onto entries of the first cell and sets the badge of tab index 3. The
 * isToPersonInfoPage flag ties UserHeaderCommand to ViewWillAppear so the icon is reloaded after
 * returning from the person info page.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Prism.Services;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Models.Storage;
using Prism.Events;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.EntityModel.User;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Read.Rsp;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.ViewModels.Mine
{
    public class MineHomePageViewModel : SAPTabNavBaseModel
    {
        /// <summary>
        /// Set by the header command and cleared in ViewWillAppear, so the icon is re-read once, on
        /// the return from the person info page, not on every appearance.
        /// </summary>
        private bool isToPersonInfoPage = false;

        public MineHomePageViewModel(INavigationService navigationService,
                                     IEventAggregator eventAggregator)
            : base(navigationService, eventAggregator)
        {
            this.Title = AppResource.Mine;
            // Reads PlatformLoginUser from the app settings, so that user must already be stored
            // when this view model is built.
            this.ConfigDataInfo();
        }

        /// <summary>
        /// Tab taps need no extra work here; the method body is empty.
        /// </summary>
        public void PageWillShowFromTabTapped()
        {
        }

        public override void ViewWillAppear(object parameters)
        {
            // The flag is reset before the icon is read, so the next appearance skips this branch
            // unless the header is tapped again.
            if (this.isToPersonInfoPage == true)
            {
                this.isToPersonInfoPage = false;
                this.IconURL = AppSettingService.AppSetting.PlatformLoginUser.IconUrl;
            }
        }

        /// <summary>
        /// As async void it cannot be awaited, so the cell numbers and the badge change whenever
        /// the requests finish. Companies without a LoginUser are skipped. For example, two
        /// logged-in companies whose work results hold counts 3 and 1, and 2, give workCount 6.
        /// </summary>
        private async void StartWebRequest()
        {
            var companys = await CompanyService.GetAllCompanyAsync();
            
            #region 更新我的工作统计
            var nums = companys.Count;
            var workCount = 0;
            for (int i = 0; i < nums; i++)
            {
                var company = companys[i];
                if (company.LoginUser != null)
                {
                    var dataResult = await MineNetService.GetMyWorkCount(company);
                    if (dataResult != null && dataResult.Result != null)
                    {
                        foreach (var item in dataResult.Result)
                        {
                            workCount += item.Count;
                        }
                    }
                }
            }
            // The first group's first cell carries the counts; entry 0 of its CollectionData gets
            // the work total.
            if (this.ItemDataSource.Count > 0)
            {
                var dataModel = this.ItemDataSource[0][0].CollectionData[0];
                dataModel.Number = workCount.ToString() ?? "";
                // A total of zero hides the number rather than showing "0".
                dataModel.IsShowNumber = workCount > 0 ? true : false;
            }
            #endregion
            
            #region 更新待办统计
            var todoCount = 0;
            for (int i = 0; i < companys.Count; i++)
            {
                var company = companys[i];
                if (company.LoginUser != null)
                {
                    // Asks for the MyApproval list with any relation to the user and the Satisfy
                    // status filter, with no search text.
                    var oQueryParams = new OAListParamsModel()
                    {
                        Title = this.Title,
                        SearchText = "",
                        ShowSearchBar = true,
                        Company = company,
                        CompanyID = company.ID,
                        OrderType = OAOrderType.MyApproval,
                        MeRelats = OAFilterMeRelatType.Any,
                        StatusRelats = OAFilterStatusEnum.Satisfy,
                    }.GetQueryParamsInfo();
                    // Set on the query object that GetQueryParamsInfo returns, so the request
                    // starts from the newest data at point 0.
                    oQueryParams.IsGetNew = true;
                    oQueryParams.DataPoint = 0;
                    var dataResult = await OAService.OAListNew(company,
                                                                 oQueryParams,
                                                                 OAOrderType.MyApproval);
                    if (dataResult != null)
                    {
                        if (dataResult.Result != null)
                        {
                            todoCount += dataResult.PendingCount;
                        }
                    }
                }
            }
            //设置角标
            this.UpdateTabbedPageBadgeNum(3, (workCount + todoCount).ToString() ?? "", true);
            //更新数据
            if (this.ItemDataSource.Count > 0)
            {
                // The pending total goes to entry 2 of the same cell, and, like the work total, a
                // zero hides it.
                var dataModel = this.ItemDataSource[0][0].CollectionData[2];
                dataModel.Number = todoCount.ToString() ?? "";
                dataModel.IsShowNumber = todoCount > 0 ? true : false;
            }
            #endregion
        }
        
        /// <summary>
        /// Builds work and company in group 0, drafts in group 1 and settings in group 2;
        /// IsFirstCell and IsLastCell are computed only for group 0, while the single-cell groups
        /// keep their defaults.
        /// </summary>
        private void ConfigDataInfo()
        {
            var dataSource = new List<MineHomeGroupModel>();

            var group00 = new MineHomeGroupModel();
            group00.Add(new MineHomePageDataModel(MineHomeCellTypeEnum.PublicWork, "mine_work.png", AppResource.Work));
            group00.Add(new MineHomePageDataModel(MineHomeCellTypeEnum.MyCompany, "mine_service.png", AppResource.MineCompany));
            var group00Count = group00.Count;
            for (int i = 0; i < group00Count; i++)
            {
                var data = group00[i];
                // With two cells, index 0 gets IsFirstCell and index 1 gets IsLastCell.
                data.IsFirstCell = i == 0 ? true : false;
                data.IsLastCell = i + 1 == group00Count ? true : false;
            }

            var group01 = new MineHomeGroupModel();
            group01.Add(new MineHomePageDataModel(MineHomeCellTypeEnum.OmniDraft, "mine_draft.png", AppResource.Drafts));

            var group02 = new MineHomeGroupModel();
            group02.Add(new MineHomePageDataModel(MineHomeCellTypeEnum.Setting, "mine_setting.png", AppResource.Setting));

            dataSource.Add(group00);
            dataSource.Add(group01);
            dataSource.Add(group02);
            // A new list is assigned in one step so the setter's SetProperty raises a change
            // notification for the bound view.
            this.ItemDataSource = dataSource;

            this.IconURL = AppSettingService.AppSetting.PlatformLoginUser.IconUrl;
            this.UserName = AppSettingService.AppSetting.PlatformLoginUser.UserName;
        }

        #region 属性
        private List<MineHomeGroupModel> listItem;
        public List<MineHomeGroupModel> ItemDataSource
        {
            get => this.listItem;
            set => this.SetProperty(ref this.listItem, value);
        }

        private String _iconURL;
        public String IconURL
        {
            get => this._iconURL;
            set => this.SetProperty(ref this._iconURL, value);
        }

        private String _userName;
        public String UserName
        {
            get => this._userName;
            set => this.SetProperty(ref this._userName, value);
        }
        #endregion

        /// <summary>
        /// A new Command is built on each read. The flag is set before navigating so ViewWillAppear
        /// reloads the icon on return.
        /// </summary>
        public Command UserHeaderCommand
        {
            get
            {
                return new Command(t =>
                {
                    this.isToPersonInfoPage = true;
                    this.AsyncTabPageNavigatonTo("PersonInfoPage", "");
                });
            }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command(async t =>
                {
                    // The command parameter is expected to be a MineHomePageDataModel; its
                    // CellType picks the target page.
                    var dataSource = t as MineHomePageDataModel;
                    switch (dataSource.CellType)
                    {
                        case MineHomeCellTypeEnum.Setting:
                            {
                                this.AsyncTabPageNavigatonTo("SettingHomePage", "");
                            }
                            break;

                        case MineHomeCellTypeEnum.LogOut:
                            {
                                // Logout is broadcast through MessagingCenter under the
                                // AppResource.LoginOut key with the argument "0"; subscribers
                                // elsewhere act on it.
                                MessagingCenter.Send<Object, String>(new Object(), AppResource.LoginOut, "0");
                            }
                            break;

                        case MineHomeCellTypeEnum.PublicWork:
                            {
                                // An ID of 0 means no company has been chosen, and then the tap
                                // does nothing; a null lookup result also leads nowhere.
                                if (EnvironmentService.LastSelectCompanyID != 0)
                                {
                                    var lastCompany = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                    if (lastCompany != null)
                                    {
                                        // The company object itself is passed as the navigation
                                        // parameter, with the third argument false.
                                        this.AsyncTabPageNavigatonTo("MineWorkPage", lastCompany, false);
                                    }
                                }
                            }
                            break;

                        case MineHomeCellTypeEnum.MyCompany:
                            {
                                this.AsyncTabPageNavigatonTo("MyCompanyPage", null);
                            }
                            break;

                        case MineHomeCellTypeEnum.PublishWaitDoApprove:
                            {
                                // Gated the same way as PublicWork: it needs a remembered,
                                // existing company before opening the waiting page.
                                if (EnvironmentService.LastSelectCompanyID != 0)
                                {
                                    var lastCompany = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                                    if (lastCompany != null)
                                    {
                                        this.AsyncTabPageNavigatonTo("MineWaitDonePage", lastCompany, false);
                                    }
                                }
                            }
                            break;

                        case MineHomeCellTypeEnum.OmniDraft:
                            {
                                // Drafts and My Company need no company, so they navigate with a
                                // null parameter.
                                this.AsyncTabPageNavigatonTo("DraftBoxPage", null);
                            }
                            break;
                        // Any other cell type is ignored.
                        default:
                            break;
                    }
                });
            }
        }
    }
}
