/*
 * Builds the weekly record report for the week of _date. NavigationTransParams stores the
 * parameters and starts a load. The week arrows, pull-to-refresh, the date picker and the filter
 * page each change _date or _paramsModel and load again. A load reads the company's users, narrows
 * them to the chosen departments, then asks WeekAsync for each user's shown week and
 * MonthCountAsync for the month. It then publishes the rows, the footer list and its text through
 * bindable properties, and the count commands open one colleague's records for a day taken from
 * _date.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.MasterData.Report;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.LogA
{
    /// <summary>
    /// Weekly summary: per colleague (of the departments chosen in the filter, else all) the count of each weekday, the
    /// week's and the month's counts, week by week; the colleagues without a record this week in the footer.
    /// </summary>
    public class AppLogWeekReportPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// This stays null until the page gets an OAWeekReportParamsModel, and the filter page
        /// replaces it.
        /// </summary>
        private OAWeekReportParamsModel _paramsModel;
        private readonly OADatePickerService _datePickerService;

        /// <summary>
        /// The day chosen: its week is shown, and its month counted.
        /// </summary>
        private DateTime _date = DateTime.Today;

        public AppLogWeekReportPageViewModel(INavigationService navigationService, OADatePickerService datePickerService) : base(navigationService)
        {
            Title = AppResource.Week_Report_Log;
            _datePickerService = datePickerService;
        }

        /// <summary>
        /// This counts back to Monday: Sunday (0) goes back (0+6)%7 = 6 days, Wednesday (3) goes
        /// back 2, and Monday (1) stays.
        /// </summary>
        private static DateTime Monday(DateTime day) => day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAWeekReportParamsModel model)
            {
                _paramsModel = model;
                StartWebRequest();
            }
        }

        private async void StartWebRequest()
        {
            var monday = Monday(_date);
            // The range shows Monday with its year and Sunday without it.
            CalendarStr = monday.ToString("yyyy.MM.dd") + " - " + monday.AddDays(6).ToString("MM.dd");
            var company = _paramsModel?.Company;
            // Without a company only the spinner stops, and the rows of an earlier load stay on
            // screen.
            if (company == null)
            {
                IsRefreshingEx = false;
                return;
            }
            var users = await company.GetAllUserAsync();
            // Users in any of the listed departments are kept, and a null or empty list keeps
            // everyone.
            if (_paramsModel.DeptCodeList?.Count > 0)
            {
                var signs = new List<int>();
                foreach (var code in _paramsModel.DeptCodeList)
                {
                    signs.AddRange(await company.GetDeptUserAsync(code));
                }
                users = users.Where(u => signs.Contains(u.UserSign)).ToList();
            }

            var rows = new ObservableCollection<OAWeekReportCellModel>();
            var noRecord = new List<UserModel>();
            // Rows come in UserSign order, and RowNum counts only the rows actually added, so
            // skipped users leave no gap in the numbers.
            foreach (var user in users.OrderBy(u => u.UserSign))
            {
                var week = await WeekAsync(company, monday, user.UserSign);
                // A week the server does not return gives no row and also keeps the user out of
                // the footer.
                if (week == null)
                {
                    continue;
                }
                // MonthCountAsync runs after the week request, so each user costs one request for
                // every week that touches the month.
                var row = new OAWeekReportCellModel(new UserWeekSummaryModel
                {
                    RowNum = rows.Count + 1,
                    UserSign = user.UserSign,
                    UserName = user.UserName,
                    WeekCount = week.Sum(d => d.Count),
                    MonthCount = await MonthCountAsync(company, user.UserSign, monday, week),
                    Items = week
                });
                rows.Add(row);
                // Only a row with a WeekCount of zero goes to the footer list.
                if (row.WeekCount == 0)
                {
                    noRecord.Add(user);
                }
            }
            ContentArray = rows;
            UserList = noRecord;
            WeekReportFooterStr = $"{AppResource.UnFinished}({noRecord.Count})";
            // The footer is hidden when everyone has a record.
            FooterIsVisible = noRecord.Count > 0;
            IsRefreshingEx = false;
        }

        /// <summary>
        /// The days of the user's week from monday, as the server sums them: his documents of the order type and form the page was opened with.
        /// </summary>
        private async Task<List<WeekSummaryModel>> WeekAsync(CompanyModel company, DateTime monday, int userSign)
        {
            // This asks for one page of seven entries, one per day; WeekDate is Monday at local
            // midnight with the device's offset.
            var postData = new UserWeekSummaryParamModel { WeekDate = new DateTimeOffset(monday), UserSign = userSign, OrderType = _paramsModel.OrderType, FormID = _paramsModel.FormID, CurrentPage = 1, PageSize = 7 };
            // A null response gives null, which the callers treat as no data.
            return (await company.WeekSummaryReport(postData))?.Result;
        }

        /// <summary>
        /// The user's records in the month of the chosen day: the days of the month in the weeks that cover it
        /// (the week shown, already asked for, is not asked again).
        /// </summary>
        private async Task<int> MonthCountAsync(CompanyModel company, int userSign, DateTime shownMonday, List<WeekSummaryModel> shownWeek)
        {
            var first = new DateTime(_date.Year, _date.Month, 1);
            var count = 0;
            // The loop starts at the Monday on or before the 1st and stops before the next month's
            // 1st. A month that begins on a Wednesday therefore starts two days back, in the
            // previous month.
            for (var monday = Monday(first); monday < first.AddMonths(1); monday = monday.AddDays(7))
            {
                // The shown week is reused when its Monday comes up in the loop, and a missing
                // week counts as zero.
                var week = (monday == shownMonday ? shownWeek : await WeekAsync(company, monday, userSign)) ?? new List<WeekSummaryModel>();
                // Each day's date is rebuilt from its Monday and d.DayOfWeek, numbered as in
                // Monday(), and days outside the month drop out. In the example above, that week's
                // Monday and Tuesday are not counted.
                count += week.Where(d => monday.AddDays(((int)d.DayOfWeek + 6) % 7).Month == first.Month).Sum(d => d.Count);
            }
            return count;
        }

        private string _calendarStr;
        public string CalendarStr
        {
            get => _calendarStr;
            set => SetProperty(ref _calendarStr, value);
        }

        private ObservableCollection<OAWeekReportCellModel> _contentArray;
        public ObservableCollection<OAWeekReportCellModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        private bool _isRefreshing;
        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        private List<UserModel> _userList;
        public List<UserModel> UserList
        {
            get => _userList;
            set => SetProperty(ref _userList, value);
        }

        private string _weekReportFooterStr;
        public string WeekReportFooterStr
        {
            get => _weekReportFooterStr;
            set => SetProperty(ref _weekReportFooterStr, value);
        }

        private bool _footerIsVisible;
        public bool FooterIsVisible
        {
            get => _footerIsVisible;
            set => SetProperty(ref _footerIsVisible, value);
        }

        public Command PreWeekCommand => new Command(() =>
        {
            // _date moves by a whole week, so the month being counted can change with it.
            _date = _date.AddDays(-7);
            StartWebRequest();
        });

        public Command NextWeekCommand => new Command(() =>
        {
            _date = _date.AddDays(7);
            StartWebRequest();
        });

        /// <summary>
        /// Pull-to-refresh reloads the same week with the same filter.
        /// </summary>
        public Command DownRefreshCommand => new Command(() => StartWebRequest());

        /// <summary>
        /// The title's arrow: a day picked in the calendar brings its week.
        /// </summary>
        public Command DownArrowCommand => new Command(() => _datePickerService.ShowDatePicker(t =>
        {
            if (t is DateTime day)
            {
                // The time of day is dropped; the picker opens on the current _date.
                _date = day.Date;
                StartWebRequest();
            }
        }, _date));

        /// <summary>
        /// Fliter: the departments the report is narrowed to.
        /// </summary>
        public Command NavRightBtnCommand => new Command(async () =>
        {
            // There is nothing to filter before the parameters arrive.
            if (_paramsModel == null)
            {
                return;
            }
            await AsyncNavigatonTo("WeekReportFliterPage", _paramsModel, false, false, true, t =>
            {
                if (t is OAWeekReportParamsModel model)
                {
                    // The filter page returns the updated parameters, and the report reloads with
                    // them.
                    _paramsModel = model;
                    StartWebRequest();
                }
            });
        });

        /// <summary>
        /// A day's count of a colleague: his records of that day's month, day by day.
        /// </summary>
        private Command UserRecordsCommand(Func<DateTime> day) => new Command(async t =>
        {
            // The bound row arrives as the command parameter; anything else does nothing.
            if (t is OAWeekReportCellModel row)
            {
                await AsyncNavigatonTo("OAWifiSignUserPage", new OAWifiSignPageTransModel
                {
                    CompanyModel = _paramsModel.Company,
                    GroupName = row.UserName,
                    UserSign = row.UserSign,
                    SignDate = new DateTimeOffset(day())
                });
            }
        });

        /// <summary>
        /// day is a function read at tap time, so these commands follow _date's current week:
        /// Count1 is Monday and Count7 is Sunday.
        /// </summary>
        public Command Count1Command => UserRecordsCommand(() => Monday(_date));
        public Command Count2Command => UserRecordsCommand(() => Monday(_date).AddDays(1));
        public Command Count3Command => UserRecordsCommand(() => Monday(_date).AddDays(2));
        public Command Count4Command => UserRecordsCommand(() => Monday(_date).AddDays(3));
        public Command Count5Command => UserRecordsCommand(() => Monday(_date).AddDays(4));
        public Command Count6Command => UserRecordsCommand(() => Monday(_date).AddDays(5));
        public Command Count7Command => UserRecordsCommand(() => Monday(_date).AddDays(6));
        /// <summary>
        /// The week total opens on Monday, and the month total opens on _date itself.
        /// </summary>
        public Command WeekReportWeekCommand => UserRecordsCommand(() => Monday(_date));
        public Command WeekReportMonthCommand => UserRecordsCommand(() => _date);

        /// <summary>
        /// The footer: the colleagues without a record this week.
        /// </summary>
        public Command NoFinishedWorkCommand => new Command(async () =>
        {
            // This opens only when someone is listed.
            if (UserList?.Count > 0)
            {
                // Each user becomes an AddressListUserModel with the companyUserCell cell, and the
                // page gets a list holding the title and these users.
                var users = UserList.Select(u => (object)new AddressListUserModel(u, "companyUserCell")).ToList();
                await AsyncNavigatonTo("UsersListPage", new List<object> { AppResource.UnFinished, users });
            }
        });
    }
}
