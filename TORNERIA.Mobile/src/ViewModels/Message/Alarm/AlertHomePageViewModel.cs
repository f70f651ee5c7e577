/*
 * Loads the company's alarm message groups into a bindable list that pages as the user scrolls,
 * opens a tapped alarm in the designer page, and deletes groups. Loading starts in
 * NavigationTransParams and goes through StartWebRequest, which the pull-down and scroll-up
 * commands also call. The busy flag, the end-of-data flag and the paging point are shared by these
 * paths. Each response either replaces ContentArray or appends to it.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Message;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Message.Alarm
{
    /// <summary>
    /// View model for the alarm message list; works like the notice list but always requests the
    /// ALARM type and has no message group parameter.
    /// </summary>
    public class AlertHomePageViewModel : SAPCallBackBaseModel
    {
        public AlertHomePageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        #region Variables

        private CompanyModel _companyModel;
        /// <summary>
        /// True while a load is in flight. Any other StartWebRequest call made in that time returns
        /// at once.
        /// </summary>
        private bool isReadDataing = false;
        /// <summary>
        /// Holds the server's ReadOver flag from the last response. While it is true, scroll-up
        /// paging is ignored until a full reload overwrites it.
        /// </summary>
        private bool isReadOver = false;
        /// <summary>
        /// The paging point returned by the last response. UpRefreshCommand passes it back as the
        /// next page's DataPoint.
        /// </summary>
        private long _datePoint = 0;

        #endregion

        #region Override Method

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is CompanyModel companyModel)
            {
                _companyModel = companyModel;
            }

            // Each navigation to the page reloads from the newest alarm.
            StartWebRequest();

        }

        #endregion

        #region About Page Request

        /// <summary>
        /// Mirrors the raw server groups behind ContentArray. A full reload clears it and a page
        /// load appends to it.
        /// </summary>
        private List<GroupRspMsgModel> oriDataSource = new List<GroupRspMsgModel>();
        /// <summary>
        /// tdatePoint 0 replaces the list and any other value appends the next page; the
        /// isReadDataing flag prevents overlapping loads.
        /// </summary>
        private async void StartWebRequest(long tdatePoint = 0)
        {
            if (isReadDataing) return;
            isReadDataing = true;
            // Only the first page asks for new data. For example, a reload sends DataPoint 0 with
            // IsGetNew true. If the reply carries DataPoint 5000, the next page request sends 5000
            // with IsGetNew false.
            var request = new GroupListSlipReqMsgModel
            {
                DataPoint = tdatePoint,
                IsGetNew = tdatePoint == 0,
                MessageType = MessageType.ALARM
            };
            var result = await MessageService.MessageGroupListAsync(_companyModel, request);
            // A null result leaves the list and paging state as they were. The flags below are
            // still cleared.
            if (result != null)
            {
                isReadOver = result.ReadOver;
                _datePoint = result.DataPoint;
                if (tdatePoint == 0)
                {
                    oriDataSource.Clear();
                }

                oriDataSource.AddRange(result.Result);
                var alertList = new List<MessageAlertListModel>();
                foreach (var item in result.Result)
                {
                    alertList.Add(new MessageAlertListModel(item));
                }

                // A full reload swaps in a new collection instance. A page load appends to the
                // existing one, which must already be set by an earlier reload.
                if (tdatePoint == 0)
                {
                    ContentArray = new ObservableCollection<MessageAlertListModel>(alertList);
                }
                else
                {
                    foreach (var item in alertList)
                    {
                        ContentArray.Add(item);
                    }
                }
            }

            // Runs whether or not data came back, so the refresh spinner stops and later loads are
            // allowed again.
            this.IsRefreshingEx = false;
            isReadDataing = false;
        }

        /// <summary>
        /// Each read of this property builds a new Command. The command reloads from the newest
        /// alarm and does nothing while another load is running.
        /// </summary>
        public Command DownRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    StartWebRequest();
                });
            }
        }

        #endregion

        #region Observer

        private bool _isRefreshing = false;

        public bool IsRefreshingEx
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }

        ///绑定的数据集合
        private ObservableCollection<MessageAlertListModel> _contentArray;

        public ObservableCollection<MessageAlertListModel> ContentArray
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    if (t is MessageAlertListModel lModel)
                    {
                        // Marks the item read locally before the server call is awaited, so the
                        // row updates at once; the mark-as-read call itself is not awaited.
                        if (!lModel.IsRead)
                        {
                            MessageService.MessageGroupMarkAsRead(_companyModel, lModel.GroupID);

                            lModel.IsRead = true;
                            // IsRead was just set to true, so these conditions always pick the
                            // read title and the grey icon.
                            lModel.Title = lModel.IsRead ? "已读" : "未读";
                            lModel.IconName = lModel.IsRead ? "warning_grey_round.png" : "warning_orange_round.png";
                        }

                        // An alarm opens the designer page only when the server returns a query ID
                        // for it; otherwise the tap does nothing beyond marking the item read.
                        var projectCode = await MessageService.GetQueryIDWithAlarmCode(_companyModel, lModel.BaseEntry);
                        if (string.IsNullOrEmpty(projectCode))
                        {
                            return;
                        }
                        // DocEntry carries the group ID as text. BaseEntry is used only to look up
                        // the query ID above.
                        OADesignParamsModel param = new OADesignParamsModel
                        {
                            CompanyModel = _companyModel,
                            DocEntry = lModel.GroupID.ToString(),
                            ProjectCode = projectCode,
                            PageStatus = OAMobileDesignPageStatusEnum.MessageAlarm,
                        };

                        NavToMobileDesignPage(param, projectType: ProjectType.Designer);
                    }
                });
            }
        }

        public Command UpRefreshCommand
        {
            get
            {
                //上拉的命令  加载更多数据
                return new Command((t) =>
                {
                    // Paging stops once the server has reported the end of the data.
                    if (isReadOver) return;

                    //需要向后加载数据
                    if (((int)t) != ContentArray.Count - 1) return;
                    // Loads the next page only when the parameter is the index of the last row.
                    // With 20 rows, index 19 triggers a load and index 18 is ignored.
                    StartWebRequest(_datePoint);
                });
            }
        }

        #endregion

        #region Cell Drag Handler
        /// <summary>
        /// Shows a confirmation first. The delete runs only from the confirm callback.
        /// </summary>
        public void OnDelete(object t)
        {
            PushChooseAlertNotice(AppResource.Delete_Confirm, () =>
            {
                DeleteCellAction(t);
            });
        }

        private async void DeleteCellAction(object t)
        {
            if (t is MessageAlertListModel lModel)
            {
                // The row is removed only after the server delete succeeds.
                if (await MessageService.GroupRemoveAsync(_companyModel, lModel.GroupID))
                {
                    ToastHelper.ShowToastSuccess(AppResource.Delete_Success);
                    // Removes the first row with a matching group ID and returns at once, so the
                    // loop never continues over the changed collection.
                    foreach (var dataSource in ContentArray)
                    {
                        if (dataSource.GroupID == lModel.GroupID)
                        {
                            ContentArray.Remove(dataSource);
                            return;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
