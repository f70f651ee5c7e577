/*
 * View model for the main tabbed page: it keeps the badge text last reported for each tab and
 * exposes a filtered copy for binding, and it offers a command that opens the company list page.
 * The constructor hands the image-download-finished event to EnvironmentService, registers the
 * "MainPage" tab notice and starts the version check. UpdateTabbedPageBadgeNum records new text
 * per tab index and, only when the text changed, raises a change notification so the binding
 * rereads ShowBadgeDic.
 */
using Acr.UserDialogs;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.MessageEvent.Config;
using TORNERIA.Mobile.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.ViewModels
{
    public class MainPageViewModel : SAPTabNavBaseModel
    {
        private List<TabPageConfigModel> _pageArray;
        /// <summary>
        /// Keyed by tab index; an index with no entry is treated as "0".
        /// </summary>
        private Dictionary<int, string> _remberBadgeDic = new Dictionary<int, string>{};

        public MainPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator)
            : base(navigationService, eventAggregator)
        {
            eventAggregator.GetEvent<ImageDownLoadFinishedEvent>();
            // Stores the event instance in the shared EnvironmentService property.
            EnvironmentService.ImageDownLoadFinishedNotifyEvent = eventAggregator.GetEvent<ImageDownLoadFinishedEvent>();
            ShowCompanyCommand = new DelegateCommand(async () => await ShowCompanyAsync());

            AddTabNavNotice("MainPage");
            CheckVersionUpdate();
        }

        /// <summary>
        /// 版本更新
        /// </summary>
        private async void CheckVersionUpdate()
        {
        }

        /// <summary>
        /// 线路URL下载更新
        /// </summary>
        private async void UpdateAppWithUrl(string urlPath)
        {
            // Null or empty URLs return without opening a browser.
            if (string.IsNullOrEmpty(urlPath))
            {
                return;
            }
            try
            {
                // A malformed URL throws in the Uri constructor inside this try, so it is logged
                // to the console like a browser failure.
                await Browser.OpenAsync(new Uri(urlPath), BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex?.ToString());
            }
        }

        /// <summary>
        /// 覆盖更新角标
        /// </summary>
        /// <param name="index"></param>
        /// <param name="numbers"></param>
        /// <param name="isSend"></param>
        public override void UpdateTabbedPageBadgeNum(int index, string numbers, bool isSend = true)
        {
            // With the "0" default, a first "0" for an unseen index returns early and stores
            // nothing, while a first "3" is stored.
            string numbersResult = "0";
            if (_remberBadgeDic.ContainsKey(index))
            {
                numbersResult = _remberBadgeDic[index];
            }

            if (numbersResult == numbers)
            {
                return;
            }
            _remberBadgeDic[index] = numbers;
            // The setter ignores the assigned null and only raises PropertyChanged.
            ShowBadgeDic = null;
        }

        public Dictionary<int,string> ShowBadgeDic
        {
            get
            {
                Dictionary<int, string> dic = new Dictionary<int, string>();
                // Only indexes 0 to 3 are read, so entries stored under other indexes are never
                // shown.
                for (int i = 0; i < 4; i++)
                {
                    if (_remberBadgeDic.ContainsKey(i))
                    {
                        string showNoticeStr = _remberBadgeDic[i];
                        // Null, empty and "0" are dropped: {0:"5", 1:"0", 2:""} yields {0:"5"}.
                        if (!String.IsNullOrEmpty(showNoticeStr) && showNoticeStr!="0")
                        {
                            dic[i] = showNoticeStr;
                        }
                    }
                }

                return dic;
            }
            set { RaisePropertyChanged(nameof(ShowBadgeDic)); }
        }

        /// <summary>
        /// 命令 - 查看归属单位
        /// </summary>
        public DelegateCommand ShowCompanyCommand { get; }
        /// <summary>
        /// 查看归属单位
        /// </summary>
        private async Task ShowCompanyAsync()
        {
            // Navigates through the base class's Prism navigation service.
            await this.NavigationService.NavigateAsync("CompanyListPage");
        }
    }

}
