using System;
using System.Collections.ObjectModel;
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
        private const int PageSize = 20;

        private OAWeekReportParamsModel _paramsModel;

        /// <summary>
        /// Monday of the week shown.
        /// </summary>
        private DateTime _weekStart;

        private int _currentPage = 1;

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
                StartWebRequest(true);
            }
        }

        /// <summary>
        /// A new request starts at the first page of the week; otherwise the next page is added.
        /// </summary>
        private async void StartWebRequest(bool isNew)
        {
            CalendarStr = _weekStart.ToString("yyyy.MM.dd") + " - " + _weekStart.AddDays(6).ToString("MM.dd");
            if (_paramsModel?.Company == null)
            {
                IsRefreshingEx = false;
                return;
            }
            _currentPage = isNew ? 1 : _currentPage + 1;
            var postData = new UserWeekSummaryParamModel
            {
                WeekDate = new DateTimeOffset(_weekStart),
                CurrentPage = _currentPage,
                PageSize = PageSize
            };
            var result = await _paramsModel.Company.WeekSummaryReport(postData);

            var rows = isNew || ContentArray == null ? new ObservableCollection<OAWeekReportCellModel>() : ContentArray;
            if (result?.Result != null)
            {
                foreach (var item in result.Result)
                {
                    rows.Add(new OAWeekReportCellModel(item));
                }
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
            StartWebRequest(true);
        });

        public Command NextWeekCommand => new Command(() =>
        {
            _weekStart = _weekStart.AddDays(7);
            StartWebRequest(true);
        });

        public Command DownRefreshCommand => new Command(() => StartWebRequest(true));

        public Command UpRefreshCommand => new Command(() => StartWebRequest(false));
    }
}
