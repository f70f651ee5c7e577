/*
 * Shows the twelve months of one year as cells and a paged list of per-user monthly attendance
 * totals for the selected month, fetched from WifiSignService.StatMonthAsync. Navigation hands in
 * the CompanyModel, which is stored and sent with every request and every navigation to a user's
 * page. The year arrows only rebuild the month grid. Picking a month, pulling down, or reaching
 * the last row goes through StartWebRequest. Those requests share _requestVersion, _currentPageNum
 * and the busy flag, so a reply that arrives after a newer request has started is thrown away.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignFilterMonthPageViewModel: SAPCallBackBaseModel
    {

        private CompanyModel _companyModel;
        /// <summary>
        /// Only the year of this value is used: it picks the year shown in the month grid, and the
        /// arrows move it by whole years.
        /// </summary>
        private DateTime _curDateTime = DateTime.Now;
        /// <summary>
        /// The month whose statistics are requested; it starts as now and is later set to the first
        /// day of the picked month.
        /// </summary>
        private DateTime _selDate = DateTime.Now;


        /// <summary>
        /// Guards StartWebRequest so that only one page request runs at a time; while it is set, further
        /// later-page requests are dropped, and a page-1 request replaces the one in flight.
        /// </summary>
        private bool isReadDataing = false;
        /// <summary>
        /// Raised by each StartWebRequest call that passes the busy guard; a reply is applied only
        /// if no later call has raised it meanwhile.
        /// </summary>
        private int _requestVersion = 0;
        private bool isReadOver = false;



        #region 绑定成员变量

        private List<OACalendarModel> _calendarList;
        private List<OAWifiSignFliterMothCellModel> _contentArray;

        private bool _isRefreshing = false;
        /// <summary>
        /// Number of the last page requested; a page-1 request sets it back to 1 and
        /// UpRefreshCommand advances it.
        /// </summary>
        private int _currentPageNum = 1;
        private string _yearMonthStr = "";
        #endregion
        public OAWifiSignFilterMonthPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            
        }
        public override void NavigationTransParams(object parameters)
        {
            CompanyModel transComModel = parameters as CompanyModel;
            if(transComModel!=null)
            {

                _companyModel = transComModel;
                // Builds the grid for the current year and loads page 1 for the selected month.
                UpdateCalendarContent(true);
            }
        }
        private void UpdateCalendarContent(bool needRequest = true)
        {
            CalendarArray = GetCurMonthDayList(_curDateTime);

            // Only the year is shown, since each cell stands for a whole month.
            YearMonthStr = $"{_curDateTime.Year}{AppResource.Year}";



            // The year arrows pass false, because browsing years does not change the selected
            // month, so the list stays as it is.
            if (needRequest)
                StartWebRequest();
        }
        #region readBase
        private async void StartWebRequest(int currentPage =1)
        {
            if (isReadDataing && currentPage != 1)
                return;
            isReadDataing = true;
            // Taken after the guard, so a dropped later-page call does not make the request
            // already running look stale.
            var requestVersion = ++_requestVersion;

            // A page-1 request restarts paging, so the page counter and the end-of-data flag are
            // reset before the call.
            if(currentPage==1)
            {
                _currentPageNum = 1;
                isReadOver = false;
            }

            // Twenty rows per page; SignDate carries _selDate, the month the service is asked
            // about.
            var queryModel = new StatMonthReqModel
            {
                CurrentPage = currentPage,
                SignDate = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(_selDate),
                PageSize = 20
            };

            var respData = await WifiSignService.StatMonthAsync(_companyModel,queryModel);
            // A newer call has started, so this reply is dropped; the busy flag and the refresh
            // indicator are left for the newest call to reset.
            if (requestVersion != _requestVersion)
                return;


            // A null response or null Result keeps the current list, but the refresh state is
            // still ended below.
            if (respData != null && respData.Result != null)
            {
                var curDataList = new List<OAWifiSignFliterMothCellModel>();
                foreach (var item in respData.Result)
                {
                    var cellModel = new OAWifiSignFliterMothCellModel
                    {
                        UserName = item.UserName,
                        UserSign = item.UserSign,
                        WorkTime = item.ShowTotalWorkTime,
                        RealWorkTime = item.ShowRealWorkTime,
                        SignIn = item.SignInCount.ToString()??"",
                        SignOut = item.SignOutCount.ToString() ?? "",
                        Late = item.BeLateCount.ToString() ?? "",
                        LeaveEarly = item.LeaveEarlyCount.ToString() ?? "",
                        Absenteeism = item.AbsenteeismCount.ToString() ?? "",
                        GPSSign = item.FieldCount.ToString() ?? "",

                    };
                    

                    curDataList.Add(cellModel);
                }

                // Page 1 replaces the list, and later pages are appended: 20 rows already shown
                // plus 20 from page 2 give 40.
                if(currentPage==1)
                {
                    ContentArray = curDataList;
                }
                else
                {
                    // A new list is built instead of adding to the bound one, so ContentArray's
                    // setter receives a different object from the one it holds.
                    var preInfoList = new List<OAWifiSignFliterMothCellModel>();
                    preInfoList.AddRange(ContentArray);
                    preInfoList.AddRange(curDataList);
                    ContentArray = preInfoList;
                }

                
            }

            // Reached after success and after a null reply alike, so the refresh indicator is
            // switched off either way.
            IsRefreshingEx = false;
            isReadDataing = false;
        }

        /// <summary>
        /// Returns twelve month cells for dateTime's year and marks the one matching _selDate's
        /// year and month. With _selDate in month 3 of year Y, a dateTime in year Y selects the
        /// third cell; a dateTime in any other year selects none.
        /// </summary>
        private List<OACalendarModel> GetCurMonthDayList(DateTime dateTime)
        {

            int curYear =  dateTime.Year;

            var ret = new List<OACalendarModel>();

            for (int i = 0; i < 12; i++)
            {
                var calendarModel = new OACalendarModel
                {
                    Year = curYear,
                    Month = i+1,
                    DayStr = $"{i+1}{AppResource.Month}",
                    IsSel = (_selDate.Year==curYear&& _selDate.Month == (i + 1))
                };
                ret.Add(calendarModel);


                // The selected cell gets a blue background with white text; the others get a white
                // background with black text.
                calendarModel.SelColor = calendarModel.IsSel ? "#41A0FF" : "#ffffff";
                calendarModel.TextColor = calendarModel.IsSel ? "#ffffff" : "#000000";


                
            }

            return ret;
        }
        #endregion
        #region 绑定属性
        public List<OACalendarModel> CalendarArray
        {
            get => _calendarList;
            set => SetProperty(ref _calendarList, value);
        }

        public string YearMonthStr
        {
            get => _yearMonthStr;
            set => SetProperty(ref _yearMonthStr, value);
        }
        #endregion
        #region 事件
        /// <summary>
        /// Steps the shown year back without a request, so the list still belongs to _selDate's
        /// month.
        /// </summary>
        public Command LeftMonthBtnCommand => new Command((t) =>
        {
            this._curDateTime = _curDateTime.AddYears(-1);
            UpdateCalendarContent(false);
        });

        public Command RightMonthBtnCommand => new Command((t) =>
        {
            this._curDateTime = _curDateTime.AddYears(1);

            UpdateCalendarContent(false);
        });

        public Command CalendarCellCommand => new Command((t) =>
        {
            if (t is OACalendarModel model)
            {
                // The day is set to 1, because a cell carries only a year and a month.
                _selDate = new DateTime(model.Year, model.Month, 1);
                //清空历史列表
                ContentArray = new List<OAWifiSignFliterMothCellModel>();
                UpdateCalendarContent(true);
            }
        });

        public List<OAWifiSignFliterMothCellModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }


        /// <summary>
        /// t is compared with the index of the last row, so only reaching the last row loads more:
        /// with 20 rows, index 19 requests page 2.
        /// </summary>
        public Command UpRefreshCommand => new Command((t) => { 
            //上刷新
            if (isReadOver)
                return;

            if ((int)t != ContentArray.Count - 1)
                return;

            // The counter is increased only when no request is running, so the busy guard never
            // drops a request after the counter has moved.
            if (isReadDataing)
                return;
            StartWebRequest(++_currentPageNum);
        });

        public Command DownRefreshCommand => new Command((t) => {
            //下刷新
            StartWebRequest(1);
        });

        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        #endregion

        /// <summary>
        /// Opens the per-user page for the tapped row. It passes the company, the row's user name
        /// as GroupName, its UserSign and the first day of the selected month.
        /// </summary>
        public Command SelectItemCommand => new Command(async (t) =>
        {
            if (t is OAWifiSignFliterMothCellModel model)
            {
                var transData = new OAWifiSignPageTransModel
                {
                    CompanyModel = _companyModel,
                    GroupName = model.UserName,
                    UserSign = model.UserSign,
                    SignDate = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(_selDate)
                };

                await AsyncNavigatonTo("OAWifiSignUserPage", transData);

            }
        });


    }
}
