/*
 * Shows one user's monthly sign-in records for the group named in the navigation parameter.
 * NavigationTransParams stores the parameter and starts StartWebRequest, which the refresh command
 * calls again; a busy flag drops calls made while a request is in flight. Each record becomes a
 * row with "--" for missing sign times and red or grey colors for warning statuses, and the first
 * page replaces ContentArray before the refresh spinner is turned off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.EntityModel.Enums.WifiSign;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services.Application;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignUserPageViewModel : SAPCallBackBaseModel
    {
        public OAWifiSignUserPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        OAWifiSignPageTransModel _transModel;
        /// <summary>
        /// Set while a request runs; StartWebRequest returns early while it is true.
        /// </summary>
        bool isReadDataing = false;
        bool isReadOver = false;
        private int _currentPageNum = 1;

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAWifiSignPageTransModel musterpage1Transparam)
            {
                this._transModel = musterpage1Transparam;
                this.Title = _transModel.GroupName;
                this.StartWebRequest();
            }
        }

        async void StartWebRequest(int currentPage = 1)
        {
            if (isReadDataing)
            {
                return;
            } 
            isReadDataing = true;

            // Page 1 resets the paging state.
            if (currentPage == 1)
            {
                _currentPageNum = 1;
                isReadOver = false;
            }

            var reqFilter = new StatUserMonthReqModel() { UserSign = this._transModel.UserSign, SignDate = this._transModel.SignDate };
            // Without a company no request is sent, rows are left as they are and only the flags
            // are reset.
            var respModel = this._transModel.CompanyModel == null ? null : await WifiSignService.StatUserMonthAsync(this._transModel.CompanyModel, reqFilter);
            if (respModel != null && respModel.Result != null)
            {
                var tmpData = new List<OAWifiSignFliterMothCellModel>();
                // These three statuses colour the sign-in or sign-out text red; all others use
                // grey.
                var warnList = new List<RecordType>() {
                    RecordType.LateAndSign,
                    RecordType.LateButNoSign,
                    RecordType.SignButNoLate
                };
                foreach (var fmodel in respModel.Result)
                {
                    var addModel = new OAWifiSignFliterMothCellModel() {
                        UserName = fmodel.WeekDay,
                        GPSSign = fmodel.GroupName,
                        WorkTime = fmodel.ShowTotalWorkTime,
                        RealWorkTime = fmodel.ShowRealWorkTime,
                        SignIn = fmodel.OnWorkStatus == RecordType.Default?"--": fmodel.ShowOnWorkTime,
                        SignOut = fmodel.OutWorkStatus == RecordType.Default ? "--" : fmodel.ShowOutWorkTime,
                        Late = warnList.Contains(fmodel.OnWorkStatus)?"#ff0000":"#666666",
                        LeaveEarly = warnList.Contains(fmodel.OutWorkStatus)?"#ff0000":"#666666"
                    };
                    tmpData.Add(addModel);
                }
                // Only page 1 is applied; the list is replaced as a whole, not appended to.
                if (currentPage == 1)
                {
                    this.ContentArray = tmpData;
                }
            }
            // Clearing the refresh flag stops the pull-to-refresh indicator.
            this.IsRefreshingEx = false;
            isReadDataing = false;
        }

        public List<OAWifiSignFliterMothCellModel> ContentArray
        {
            get => this._contentArray; 
            set => SetProperty(ref _contentArray, value);
        }
        List<OAWifiSignFliterMothCellModel> _contentArray;
        
        /// <summary>
        /// 刷新命令
        /// </summary>
        public Command DownRefreshCommand => new Command(t =>
        {
            this.StartWebRequest();
        });

        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }
        bool _isRefreshing = false;
    }
}
