/*
 * Hosts either a by-day or a by-month view of the sign statistics and lets the user switch between
 * them through a drop-down dialog. _titleStrList and _pageListStr are parallel: index 0 pairs the
 * by-day title with OAWifiSignFliterPage, and index 1 pairs the by-month title with
 * OAWifiSignFilterMonthPage. HandlePopChoose turns an index into the page title and a
 * TabPageConfigModel that names the page to show and passes the stored CompanyModel to it as
 * parameters.
 */
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.WifiSign
{
    public class OAWifiSignFliterTotalPageViewModel : SAPCallBackBaseModel
    {
        private CompanyModel _companyModel;
        private IDialogService _dialogService;

        private TabPageConfigModel _configModel;
        private readonly List<string> _titleStrList = new List<string> { AppResource.By_Day, AppResource.By_Month };
        private readonly List<string> _pageListStr = new List<string> { "OAWifiSignFliterPage", "OAWifiSignFilterMonthPage" };
        public OAWifiSignFliterTotalPageViewModel(INavigationService navigationService, IDialogService dialogService) : base(navigationService)
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// Opens on the by-day view, index 0, once the CompanyModel arrives.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            CompanyModel transComModel = parameters as CompanyModel;
            if (transComModel != null)
            {

                //不跳转分组，直接加载用户考勤数据
                _companyModel = transComModel;
                //请求当前
                HandlePopChoose(0);

            }
        }
        /// <summary>
        /// locIndex must be 0 or 1 to stay within both lists.
        /// </summary>
        private void HandlePopChoose(int locIndex = 0)
        {

            Title = _titleStrList[locIndex];

            var curModel = new TabPageConfigModel
            {
                Title = Title,
                Index = locIndex,
                PageName = _pageListStr[locIndex],
                TransParams = _companyModel
            };


            PageConfigModel = curModel;

        }
        public TabPageConfigModel PageConfigModel
        {
            get => _configModel;
            set => SetProperty(ref _configModel, value);
        }
        /// <summary>
        /// The getter returns base.GetCurWeakIndex(); the setter ignores the value and only raises
        /// the change notification for this property.
        /// </summary>
        public WeakReference<SAPCallBackBaseModel> CurNavigationService
        {
            get => base.GetCurWeakIndex();
            set
            {
                RaisePropertyChanged("CurNavigationService");
            }
        }

        /// <summary>
        /// Builds one dialog row per view. The current view is marked by matching its text against
        /// Title, and AssitantStr carries the row's index as text.
        /// </summary>
        public Command DownArrowCommand => new Command((t) =>
        {
            var dialogList = new List<SAPDialogPopModel>();
            //执行下拉框弹出
            int totalCount = _titleStrList.Count;

            for (int i = 0; i < 2; i++)
            {
                var cur = new SAPDialogPopModel
                {
                    TemplateName = "Dialog_Choose_NormalWord_Cell",
                    IconName = "",
                    Content = _titleStrList[i],
                    IsFirstCell = i == 0,
                    IsLastCell = (i + 1 == totalCount),
                    LocIndex = i,
                    AssitantStr = i.ToString(),
                    isSelected = _titleStrList[i] == Title
                };

                dialogList.Add(cur);
            }

            var parameters = new DialogParameters
            {
                {"Xoffset",20},
                {"Content",dialogList }
            };
            _dialogService.ShowDialog("SAPPopChooseDialogPage", parameters, (dialogResult) =>
            {

                // If dialogResult is null or has no Result, the view stays as it is. Otherwise
                // AssitantStr is parsed back into an index, so "1" switches to the by-month page.
                if (dialogResult != null)
                {
                    var resVal = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
                    if (resVal != null)
                    {
                        HandlePopChoose(int.Parse(resVal.AssitantStr));
                    }
                }

            });
        });

    }
}
