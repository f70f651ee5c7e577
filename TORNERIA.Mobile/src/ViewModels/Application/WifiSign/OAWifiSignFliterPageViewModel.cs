/*
 * Shows a month calendar with one day picked and lists that day's sign-in and sign-out records,
 * fetched from WifiSignService.RecordGetAsync for the stored CompanyModel. UpdateCalendarContent
 * rebuilds the grid, its height, the month title, the selected-day caption and the fold arrow from
 * _curDateTime, _selDate and _isfullStatus. Only the first navigation and picking a day also
 * request records. The calendar can be folded to the single week row that holds the selected day;
 * GetCurMonthDayList records that row in _curSelLineNum while it builds the grid. Replies are
 * checked against _requestVersion, so a slow reply cannot overwrite the records of a day picked
 * later.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Business.WifiSign.Req;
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
    public class OAWifiSignFliterPageViewModel : SAPCallBackBaseModel
    {
        

        private CompanyModel _companyModel;
        /// <summary>
        /// Month shown in the grid; the arrows move it by one month at a time.
        /// </summary>
        private DateTime _curDateTime = DateTime.Now;
        /// <summary>
        /// Day whose records are listed; it can lie outside the month currently shown.
        /// </summary>
        private DateTime _selDate = DateTime.Now;
        private int _requestVersion;

        #region 绑定成员变量
        private List<OACalendarModel> _calendarList;

        private List<OAWifiSignModel> _contentArray;

        /// <summary>
        /// True shows every week row; false keeps only the row that holds the selected day.
        /// </summary>
        private bool _isfullStatus = true;
        /// <summary>
        /// Week row of the selected day, set while the grid is built; it keeps its old value when
        /// the shown month does not contain _selDate.
        /// </summary>
        private int _curSelLineNum = -1;


        /// <summary>
        /// Starts at one 35-unit row and is recomputed from the cell count on each rebuild.
        /// </summary>
        private double _calendarHeigh = 35.0f;

        private string _yearMonthStr="";
        private string _calendarDetailDayStr = "";
        private string _calendarDetailArrowStr = "wifi_sign_up_arrow";
        #endregion
        public OAWifiSignFliterPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            
        }

        

        public override void NavigationTransParams(object parameters)
        {
            CompanyModel transComModel = parameters as CompanyModel;
            if(transComModel!=null)
            {

                //不跳转分组，直接加载用户考勤数据
                _companyModel = transComModel;
                //请求当前
                UpdateCalendarContent(true);
            }
        }
        private void UpdateCalendarContent(bool needRequest = true)
        {
            CalendarArray = GetCurMonthDayList(_curDateTime);

            // One 35-unit row for each full seven cells, plus one for a partial row: 34 cells give
            // 4*35 + 35 = 175, and a folded row of 7 cells gives 35.
            CalendarHeigh = (CalendarArray.Count / 7) * 35 + (CalendarArray.Count % 7==0?0:35);


            // The month is padded to two digits and placed between the localized year and month
            // suffixes.
            YearMonthStr = $"{_curDateTime.Year}{AppResource.Year}{_curDateTime.Month.ToString("D2")}{AppResource.Month}";


            //星期几
            var weekChn = new List<string> { AppResource.Sunday, AppResource.Monday, AppResource.Tuesday, AppResource.Wednesday, AppResource.Thursday, AppResource.Friday, AppResource.Saturday }[(int)_selDate.DayOfWeek];
            // The weekday name comes from a Sunday-first list indexed by DayOfWeek's value, which
            // is 0 for Sunday, so the list must keep that order.
            CalendarDetailDayStr = $"{_selDate.Year}-{_selDate.Month.ToString("D2")}-{_selDate.Day.ToString("D2")} {weekChn}";

            // Up arrow while expanded, down arrow while folded.
            CalendarDetailArrowStr = _isfullStatus ? "wifi_sign_up_arrow" : "wifi_sign_down_arrow";

            if (needRequest)
                StartWebRequest();
        }
        #region 请求接口
        /// <summary>
        /// Loads the sign records for _selDate as display rows, with no paging.
        /// </summary>
        private async void StartWebRequest()
        {
            var queryModel = new RecordReqModel
            {
                SignDate = TimeTypeHelper.ChangeDateTimeToDateTimeOffset(_selDate)
            };

            // The previous day's rows are cleared before the await, so a null or empty reply
            // leaves the list empty.
            ContentArray = new List<OAWifiSignModel>();
            // Counted after the list is cleared; only the reply to the latest call is applied.
            var requestVersion = ++_requestVersion;

            var respData = await WifiSignService.RecordGetAsync(_companyModel,queryModel);
            if (requestVersion != _requestVersion)
                return;




            if (respData!=null)
            {
                var oaArray = new List<OAWifiSignModel>();


                if (respData.RecordItems!=null&& respData.RecordItems.Count>0)
                {
                    int itemCount = respData.RecordItems.Count;

                    
                    var _wifiSignStatusBtnList = OAWifiSignModel.WifiSignStatusBtnList();
                    // The selected day as yyyy.MM.dd, compared with each record's date to choose
                    // how its time is shown.
                    var curDateString = TimeTypeHelper.ChangeTimeToFormatStr(_selDate,"yyyy.MM.dd");

                    for (int i = 0; i < itemCount; i++)
                    {
                        var signItem = respData.RecordItems[i];
                        var curModel = new OAWifiSignModel();
                        curModel.TemplateName = "WifiSignContentCell";


                        curModel.IsToWork = signItem.IsOnWork;
                        curModel.WorkStatusContent = signItem.IsOnWork ? AppResource.Clock_In_Time : AppResource.Clock_Out_Time;

                        var curSignDate = TimeTypeHelper.ChangeTimeToFormatStr(signItem.CreateDate,"yyyy.MM.dd");
                        // A record from a day other than the selected one also shows its month and
                        // day (MM.dd HH:mm); a same-day record shows only HH:mm.
                        curModel.WorkStatusContent += TimeTypeHelper.ChangeTimeToFormatStr(signItem.CreateDate, curSignDate!= curDateString? "MM.dd HH:mm":"HH:mm");

                        // The status list holds pairs of text then colour, so status n uses
                        // entries 2n and 2n+1: status 1 reads entries 2 and 3.
                        curModel.WorkStatus = _wifiSignStatusBtnList[(int)signItem.Status * 2];
                        curModel.WorkStatusColor = _wifiSignStatusBtnList[(int)signItem.Status * 2 + 1];
                        // Each optional detail (photo, Wi-Fi name, GPS address, remark) is shown
                        // only when its string is not null or empty.
                        curModel.ShowWifiImage = !string.IsNullOrEmpty(signItem.ImageUrl);
                        curModel.WifiImageURL = signItem.ImageUrl;
                        curModel.ShowWifiIcon = !string.IsNullOrEmpty(signItem.WifiName);
                        curModel.WifiName = signItem.WifiName;
                        curModel.ShowGPSIcon = !string.IsNullOrEmpty(signItem.Address);
                        curModel.GPSAddress = signItem.Address;
                        curModel.ShowRemark = !string.IsNullOrEmpty(signItem.Remark);
                        curModel.Remark = signItem.Remark;
                        curModel.ShowUpdateSign = signItem.IsAllowRecord;
                        curModel.ShowRepresentation = signItem.IsAllowAppeal;
                        curModel.LineNum = signItem.LineNum;
                        // Index is the row's position in this reply, while LineNum is copied from
                        // the record.
                        curModel.Index = i;
                        oaArray.Add(curModel);

                    }

                    ContentArray = oaArray;
                }
            }

        }
        #endregion
        /// <summary>
        /// Builds the grid for dateTime's month. Blank cells with Day 0 pad the first week up to
        /// the weekday of day 1, then one cell follows for each day. A 31-day month that starts on
        /// a Wednesday gives 3 blanks and 31 days, 34 cells in all.
        /// </summary>
        private List<OACalendarModel> GetCurMonthDayList(DateTime dateTime)
        {
            int curYear = dateTime.Year;
            int curMonth = dateTime.Month;

            var monthDayTotalCount = DateTime.DaysInMonth(curYear, curMonth);

            var firstDayTime = new DateTime(curYear, curMonth, 1);

            // Position of day 1 in a Sunday-first week, which is also the number of blank cells
            // placed before it.
            var firstDayWeek = new List<DayOfWeek> { DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday }.IndexOf(firstDayTime.DayOfWeek);
            



            int curDay = 1;
            var ret = new List<OACalendarModel>();
            // 42 is six full weeks, but the loop breaks after the last day. At most 6 + 31 = 37
            // cells are produced, and no blanks are added after the last day.
            for (int i = 0; i < 42; i++)
            {
                if (i<firstDayWeek)
                {
                    var preCalendarModel = new OACalendarModel
                    {
                        TextColor = "#ffffff",
                        Day = 0,
                        IsSel = false,
                        DayStr = ""
                    };

                    ret.Add(preCalendarModel);
                }
                else
                {
                    // Column 0 is Sunday and column 6 is Saturday; both are drawn grey unless
                    // selected.
                    var curWeek = i % 7;
                    var curLine = i / 7;
                    var calendarModel = new OACalendarModel
                    {
                        Year = curYear,
                        Month = curMonth,
                        Day = curDay,
                        DayStr = curDay.ToString("D2"),
                        TextColor = curWeek == 0 || curWeek == 6 ? "#9f9f9f" : "#000000",
                        IsSel = (_selDate.Year == curYear && _selDate.Month == curMonth && _selDate.Day == curDay)
                    };


                    calendarModel.SelColor = calendarModel.IsSel ? "#41A0FF" : "#ffffff";
                    if (calendarModel.IsSel)
                        calendarModel.TextColor = "#ffffff";

                    ret.Add(calendarModel);

                    // Remembers the week row of the selected day for folding.
                    if (calendarModel.IsSel)
                        _curSelLineNum = curLine;

                    curDay++;

                    if (curDay > monthDayTotalCount)
                        break;
                }
            }

            // When folded, only the selected day's row is returned; row r starts at cell 7r. A
            // start past the end falls back to (Count/7 - 1)*7, and Math.Min trims a partial last
            // row: with 34 cells, row 4 gives cells 28 to 33.
            if (!_isfullStatus)
            {
                int rangeMaxIndex = _curSelLineNum * 7;
                
                if (rangeMaxIndex >= ret.Count)
                    rangeMaxIndex = (ret.Count / 7 - 1) * 7;

                return ret.GetRange(rangeMaxIndex, Math.Min(7, ret.Count - rangeMaxIndex));
            }

            return ret;
        }

        #region 绑定属性
        public List<OACalendarModel> CalendarArray
        {
            get => _calendarList;
            set => SetProperty(ref _calendarList, value);
        }

        public double CalendarHeigh
        {
            get => _calendarHeigh;
            set => SetProperty(ref _calendarHeigh, value);
        }

        public string YearMonthStr
        {
            get => _yearMonthStr;
            set => SetProperty(ref _yearMonthStr, value);
        }

        public string CalendarDetailDayStr
        {
            get => _calendarDetailDayStr;
            set => SetProperty(ref _calendarDetailDayStr, value);
        }

        public string CalendarDetailArrowStr
        {
            get => _calendarDetailArrowStr;
            set => SetProperty(ref _calendarDetailArrowStr, value);
        }
        #endregion
        #region 事件
        public Command LeftMonthBtnCommand => new Command((t) =>
        {
            // Moves the grid back one month without a request; _selDate and the list stay as they
            // are.
            this._curDateTime = _curDateTime.AddMonths(-1);
            UpdateCalendarContent(false);
        });

        public Command RightMonthBtnCommand => new Command((t) =>
        {
            this._curDateTime = _curDateTime.AddMonths(1);

            UpdateCalendarContent(false);
        });

        public Command CalendarCellCommand => new Command((t) =>
        {
            if (t is OACalendarModel model)
            {
                // Blank padding cells carry Day 0 and cannot be picked.
                if (model.Day == 0)
                    return;
                _selDate = new DateTime(model.Year,model.Month,model.Day);

                // Rebuilds the grid so the new day is highlighted and becomes the folded row, then
                // loads its records.
                UpdateCalendarContent(true);
            }
        });

        /// <summary>
        /// Switches between the full month and the selected day's single row without reloading
        /// records.
        /// </summary>
        public Command FolderCalendarCommand => new Command((t) =>
        {
            _isfullStatus = !_isfullStatus;

            UpdateCalendarContent(false);
        });

        public List<OAWifiSignModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        #endregion

    }
}
