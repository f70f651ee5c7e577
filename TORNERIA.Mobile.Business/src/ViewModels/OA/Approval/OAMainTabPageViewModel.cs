/*
 * Drives a tab container page from a list of tab configurations. NavigationTransParams builds one
 * tab bar button per configuration, takes the title, company subtitle and top-right action type
 * from the first entry, and shows the tab at _locIndex. Tapping a tab changes _locIndex and swaps
 * PageConfigModel. The top-right button opens either a statistics page or a filter page, and the
 * filter it returns is pushed into every tab's list parameters. For the absolute-approve type it
 * subscribes to two MessagingCenter notices and keeps a badge count on the second tab, and Destroy
 * removes those subscriptions.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Events;
using TORNERIA.EntityModel.Param; 
using System.Threading.Tasks;
using Xamarin.Forms;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Models.OA;
using Prism.Services;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Services;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Approval
{
    public class OAMainTabPageViewModel : SAPTabNavBaseModel
    {
        /// <summary>
        /// Index of the shown tab. It starts at 0, so the first configuration is shown after
        /// NavigationTransParams, and -1 makes UpdatePageConfigInfo do nothing.
        /// </summary>
        private int _locIndex;
        /// <summary>
        /// Action type of the top-right button, taken from the first configuration. It decides the
        /// button's label, what tapping it does, and whether the badge subscriptions are made and
        /// later removed.
        /// </summary>
        private string rightShowType;
        /// <summary>
        /// Filter chosen on the last return from the filter page, reused as the starting filter the
        /// next time that page is opened.
        /// </summary>
        private OAWeekReportParamsModel _remberChoosedWeekReportModel;
        /// <summary>
        /// Company from the first configuration's list parameters; while it is null the
        /// waiting-count request is skipped.
        /// </summary>
        private CompanyModel _companyModel;
        private string _navbtnStr;
        private TabPageConfigModel _configModel;
        private List<TabPageConfigModel> _pageConfigList;
        private List<TabBarsButtonModel> _barArray;
        private List<UnionRelatModel> _unionRelatList;
        private List<TabPageConfigModel> _contentArray;
        public OAMainTabPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator) : base(navigationService, eventAggregator)
        {
        }

        public override void NavigationTransParams(object parameters)
        {  
            //判断
            if (parameters is List<TabPageConfigModel> typeList)
            {
                //取得标题
                if (typeList.Count > 0)
                {
                    // Only the first configuration supplies the header, company and right-button
                    // type; later entries just contribute tabs.
                    var firstModel = typeList[0];
                    //处理右上导航
                    rightShowType = firstModel.RightShowType;
                    if (firstModel.TransParams != null)
                    {
                        if (firstModel.TransParams is OAListParamsModel paramsModel)
                        {
                            Title = paramsModel.Title;
                            SubTitle = paramsModel.Company?.Name;
                            _companyModel = paramsModel.Company;
                        }
                    } 
                    //处理数据
                    NavRightBtnStr = GetNavRightTypeStr(); 
                }
                //初始化
                var selIndex = 0;
                var barsButtons = new List<TabBarsButtonModel>();
                foreach (var tabModel in typeList)
                {
                    // The button type is the tab's position, e.g. the third configuration gets
                    // type 2, and only the first button starts selected. TabBarsButtonCommand
                    // compares its int parameter with _locIndex, so this number is what selects
                    // the tab.
                    TabBarsButtonModel barsButton = new TabBarsButtonModel()
                    {
                        Title = tabModel.Title,
                        IsSelected = (selIndex == 0),
                        ShowBadgeNum = false,
                        Type = (TabBarsButtonEnum)selIndex,
                    };
                    barsButtons.Add(barsButton);
                    selIndex++;
                }

                BarButtonArray = barsButtons;

                ContentArray = typeList;

                PageConfigList = typeList;

                // Shows the configuration at _locIndex, which is 0 on first entry.
                UpdatePageConfigInfo();
            }
           
            // Normalised to empty so that the string comparisons here and in Destroy behave the
            // same when no type was given.
            if (string.IsNullOrEmpty(rightShowType)) rightShowType = "";
            //注册消息
            if (rightShowType == "OAAbsoluteApprovePage")
            {
                // A pushed count is applied to the badge directly, while a handled-approval notice
                // triggers a fresh count request instead.
                MessagingCenter.Subscribe<object, string>(this, "OAApproveWaitingMeCountNotice", (s, e) =>
                {
                    //更新数字
                    UpdateWatingMeApproveNum(e);
                });

                MessagingCenter.Subscribe<object, string>(this, "OAApproveHandleSuccessNotice", (s, e) =>
                {
                    GetWatingMeApproveNum();
                });
                // Initial count request for the badge.
                GetWatingMeApproveNum();
                
            }
        }

        /// <summary>
        /// Fire-and-forget: it waits one second, then asks OAService for the count of approvals
        /// waiting on the user, filtered to subordinates and backups. Only a response with Code 0
        /// updates the badge; a null response or any other code leaves the badge as it is.
        /// </summary>
        private async void GetWatingMeApproveNum()
        { 
            //1S
            await Task.Delay(1000);
            var listParam = new OAListParamsModel()
            {
                OrderType = OAOrderType.UpTime,
                IsGetNew = true,
                DataPoint = 0,
                MeRelats = OAFilterMeRelatType.OfSubordinate | OAFilterMeRelatType.OfBackup,
            };

            var model = listParam.GetQueryParamsInfo();
            // Set again on the query object after conversion, so the request starts from the
            // newest data at offset 0.
            model.IsGetNew = true;
            model.DataPoint = 0;
            if (_companyModel == null) return;
            var response = await OAService.WatingMeApproveCountAsync(_companyModel, model);
            if (response != null)
            {
                if (response.Code == 0)
                {
                    var number = response.Result;
                    // A count of 0 stays an empty string, which hides the badge; a count of 5
                    // becomes "5" and is shown.
                    var numStr = "";
                    //处理数据
                    if (number > 0)
                    {
                        numStr = number.ToString();
                    }
                    UpdateWatingMeApproveNum(numStr);
                }
            }
        }

        private void UpdateWatingMeApproveNum(string num)
        {
            // The approval count is always shown on the second tab button, so this needs at least
            // two tabs.
            var approvalBtn = BarButtonArray[1];
            approvalBtn.BadgeNum = num;
            if (string.IsNullOrEmpty(num) || num == "0")
            {
                approvalBtn.ShowBadgeNum = false;
            }
            else
            {
                approvalBtn.ShowBadgeNum = true;
            }
        }
        public Command TabBarsButtonCommand
        {
            get => new Command((t) =>
            {
                // The parameter is the tab's index; tapping the tab already shown does nothing.
                int type = (int)t;
                if (_locIndex == type) return;
                _locIndex = type;
                UpdatePageConfigInfo();
            });
        }

        private void UpdatePageConfigInfo()
        {
            if (_locIndex == -1) return;
            if (_locIndex > ContentArray.Count) return;
            PageConfigModel = ContentArray[_locIndex];
        }
        public string NavRightBtnStr
        {
            get => _navbtnStr;
            set
            {
                SetProperty(ref _navbtnStr, value);
            }
        }

        public TabPageConfigModel PageConfigModel
        {
            get => _configModel;
            set { SetProperty(ref _configModel, value); }
        }
        public List<TabPageConfigModel> PageConfigList
        {
            get => _pageConfigList;
            set { SetProperty(ref _pageConfigList, value); }
        }

        public WeakReference<SAPCallBackBaseModel> CurNavigationService
        {
            set => RaisePropertyChanged(); 
            get
            {  
                return GetCurWeakIndex();
            }

        }
        public List<TabBarsButtonModel> BarButtonArray
        {
            get => _barArray;
            set { SetProperty(ref _barArray, value); }
        }

        public List<UnionRelatModel> UnionRelatList
        {
            get => _unionRelatList;
            set { SetProperty(ref _unionRelatList, value); }
        }


        public List<TabPageConfigModel> ContentArray
        {
            get => _contentArray;
            set
            {
                SetProperty(ref _contentArray, value);
            }
        }


        public Command NavRightBtnCommand
        {
            get => new Command((t) =>
            {
                // Nothing happens when no right-side action was configured. Types other than the
                // two handled in HandleNavRightType also do nothing.
                if (string.IsNullOrEmpty(rightShowType))
                {
                    return;
                }
                HandleNavRightType();
            });
        }


        /// <summary>
        /// Looks up the company last selected in EnvironmentService and navigates by right-button
        /// type. The out-sign type opens the week report page ordered by attendance check, with no
        /// callback. The approval type opens the filter page and receives the chosen filter in
        /// UpdatePageContent.
        /// </summary>
        private async void HandleNavRightType()
        {
            switch (rightShowType)
            {
                case "OAOutSignPage":
                    {
                        var company= await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                        //获取数据
                        var paramsModel = new OAWeekReportParamsModel() { 
                            Company= company,
                            OrderType= OAOrderType.CheckAttentin
                        };   
                        await AsyncNavigatonTo("AppLogWeekReportPage", paramsModel, false, false, true, null);
                    }
                    break;
                case "OAApprovalPage":
                    {
                        var company = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
                        //获取数据
                        var paramsModel = _remberChoosedWeekReportModel ?? new OAWeekReportParamsModel() { Company = company,OrderType= OAOrderType.UpTime }; 
                        await AsyncNavigatonTo("WeekReportFliterPage", paramsModel, false, false, true, (t) => UpdatePageContent(t)); 
                    }
                    break;
            };
        }

        /// <summary>
        /// Stores the returned filter and copies its UnionRelats onto every tab whose parameters
        /// are an OAListParamsModel; other tabs are left untouched. UnionRelatList then exposes the
        /// same selection for binding.
        /// </summary>
        private void UpdatePageContent(object t)
        {
            //记录数据 
            if (t is OAWeekReportParamsModel paramsModel)
            {
                _remberChoosedWeekReportModel = paramsModel;
                foreach (var page in ContentArray)
                {
                    var oalistModel = page.TransParams as OAListParamsModel;
                    if (oalistModel != null)
                    {
                        oalistModel.UnionRelats = paramsModel.UnionRelats;
                    } 
                }
                UnionRelatList = paramsModel.UnionRelats;
            }
        }

        /// <summary>
        /// Label for the top-right button. Any type other than the two listed, including the
        /// absolute-approve type, gets an empty label.
        /// </summary>
        private string GetNavRightTypeStr()
        {
            var str = "";
            switch (rightShowType)
            {
                case "OAOutSignPage":
                    {
                        str = AppResource.Statistics;
                    }
                    break;
                case "OAApprovalPage":
                    {
                        str = AppResource.Fliter;
                    }
                    break;
            };
            return str;
        }
        public override void Destroy()
        {
            base.Destroy();
            // Uses the same condition as the subscription in NavigationTransParams, so only
            // instances that subscribed will unsubscribe.
            if (rightShowType == "OAAbsoluteApprovePage")
            {
                MessagingCenter.Unsubscribe<object, string>(this, "OAApproveWaitingMeCountNotice");
                MessagingCenter.Unsubscribe<object, string>(this, "OAApproveHandleSuccessNotice");
            }
        }
    }
}
