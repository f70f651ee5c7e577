using System;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.MasterData.Report;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.LogA
{
    /// <summary>
    /// Weekly summary: per colleague the count of each weekday, week by week.
    /// </summary>
    public class AppLogWeekReportPageViewModel : SAPCallBackBaseModel
    {
        private const int PageSize = 7;

        private OAWeekReportParamsModel _paramsModel;

        /// <summary>
        /// Monday of the week shown.
        /// </summary>
        private DateTime _weekStart;

        public AppLogWeekReportPageViewModel(INavigationService navigationService) : base(navigationService)
        {
            Title = AppResource.Week_Report_Log;
            var today = DateTime.Today;
            _weekStart = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
        }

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
            CalendarStr = _weekStart.ToString("yyyy.MM.dd") + " - " + _weekStart.AddDays(6).ToString("MM.dd");
            if (_paramsModel?.Company == null)
            {
                IsRefreshingEx = false;
                return;
            }
            var postData = new UserWeekSummaryParamModel
            {
                WeekDate = new DateTimeOffset(_weekStart),
                CurrentPage = 1,
                PageSize = PageSize
            };
            var result = await _paramsModel.Company.WeekSummaryReport(postData);

            // The summary holds the days of the logged-in user's week: one row.
            var rows = new ObservableCollection<OAWeekReportCellModel>();
            var loginUser = _paramsModel.Company.LoginUser;
            if (result?.Result != null && loginUser != null)
            {
                rows.Add(new OAWeekReportCellModel(new UserWeekSummaryModel
                {
                    RowNum = 1,
                    UserSign = loginUser.UserSign,
                    UserName = loginUser.UserName,
                    WeekCount = result.Result.Sum(d => d.Count),
                    Items = result.Result
                }));
            }
            ContentArray = rows;
            IsRefreshingEx = false;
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

        public Command PreWeekCommand => new Command(() =>
        {
            _weekStart = _weekStart.AddDays(-7);
            StartWebRequest();
        });

        public Command NextWeekCommand => new Command(() =>
        {
            _weekStart = _weekStart.AddDays(7);
            StartWebRequest();
        });

        public Command DownRefreshCommand => new Command(() => StartWebRequest());
    }
}
