/*
 * Shows a paged list of message groups for one company and opens the page that matches each
 * message's type. NavigationTransParams takes either a CompanyModel or a list of title, company
 * and MessageGroupTitleListItemModel, then starts the first load. StartWebRequest fetches a slice
 * from MessageService: a data point of zero reloads from the start and replaces ContentArray,
 * while a non-zero point appends the next slice. The pull-down and scroll-to-end commands drive
 * these two modes. Selecting a row dispatches on the group's MessageType to a sign-in page, a
 * report, a mobile design page or a print template shown as PDF or HTML. Swipe-delete removes a
 * group on the server and then locally.
 */
using Acr.UserDialogs;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Configuration;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Message;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Sync;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Message.Notice
{
    public class NoticePageViewModel : SAPCallBackBaseModel
    {
        public NoticePageViewModel(INavigationService navigationService, FileManagerService f) : base(navigationService)
        {
            _fileManagerService = f;
        }

        #region Variables

        private CompanyModel _companyModel;
        /// <summary>
        /// Guard flag that is true while a request is in flight, so StartWebRequest ignores
        /// overlapping calls from the refresh commands.
        /// </summary>
        private bool isReadDataing = false;
        /// <summary>
        /// Set from the server's ReadOver flag; once true, scrolling to the end requests no further
        /// pages.
        /// </summary>
        private bool isReadOver = false;
        /// <summary>
        /// Paging cursor returned by the last response and sent back as DataPoint for the next
        /// append.
        /// </summary>
        private long _datePoint = 0;

        private MessageGroupTitleListItemModel _messageModel;
        private FileManagerService _fileManagerService;

        #endregion

        #region Override Method

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is CompanyModel companyModel)
            {
                _companyModel = companyModel;
            }


            // A list needs at least three entries, and each entry is applied only if it has the
            // expected type, so a mismatched entry keeps the previous value.
            if (parameters is List<object> list && list.Count >= 3)
            {
                var value1 = list[0];
                var value2 = list[1];
                var value3 = list[2];
                if (value1 is string title)
                {
                    Title = title;
                }
                if (value2 is CompanyModel model)
                {
                    _companyModel = model;
                }
                if (value3 is MessageGroupTitleListItemModel item)
                {
                    _messageModel = item;
                }
            }

            // Runs for both parameter forms, starting a load from data point zero.
            StartWebRequest();

        }

        #endregion

        #region About Page Request

        /// <summary>
        /// Raw response items accumulated across pages and cleared on a reload; the list shows
        /// MessageAlertListModel copies built from the same items.
        /// </summary>
        private List<GroupRspMsgModel> oriDataSource = new List<GroupRspMsgModel>();
        private async void StartWebRequest(long tdatePoint = 0)
        {
            if (isReadDataing) return;
            isReadDataing = true;
            // IsGetNew marks a reload when the cursor is zero; the message type and base type of
            // the selected group filter the query.
            var request = new GroupListSlipReqMsgModel
            {
                DataPoint = tdatePoint,
                IsGetNew = tdatePoint == 0,
                MessageType = _messageModel.MessageType,
                BaseType = _messageModel.BaseType
            };
            var result = await MessageService.MessageGroupListAsync(_companyModel, request);
            // On a null result the cursor, read-over flag and list are left as they were, but the
            // two flags below are still reset.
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
                    var model = new MessageAlertListModel(item);
                    model.Title = item.Subject;
                    // Icon addresses are resolved against the company by URLCategory after the raw
                    // value is normalised with NullDataHandle.
                    model.IconName = URLCategory.URLAddress(NullDataHandle.SAPToString(item.IconUrl), _companyModel);
                    alertList.Add(model);
                }

                if (tdatePoint == 0)
                {
                    // A reload replaces the collection object, which raises a property change;
                    // appends add items one by one, so the existing collection raises its own
                    // change notifications.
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

            // Both flags are reset after every request, so the pull-to-refresh spinner stops and
            // later requests are accepted again.
            this.IsRefreshingEx = false;
            isReadDataing = false;
        }

        public Command DownRefreshCommand
        {
            get
            {
                // Each read of the property builds a new Command; a pull-down always restarts from
                // data point zero.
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
                return new Command((t) =>
                {
                    if (t is MessageAlertListModel lModel)
                    {
                        HandleCellLogical(lModel);
                    }
                });
            }
        }

        private async void HandleCellLogical(MessageAlertListModel lModel)
        {
            // Dispatch uses the group's MessageType from navigation, not a type on the row; types
            // other than the three listed do nothing.
            MessageType messageType = _messageModel.MessageType;
            switch (messageType)
            {
                case MessageType.TO_BE_SIGN:
                    // wifi 签到
                    if (lModel.BaseType == "37015")
                    {
                        // Only rows with that BaseType open the sign-in page; other TO_BE_SIGN
                        // rows fall through to break.
                        await AsyncNavigatonTo("OAWifiSignPage", _companyModel);
                    }

                    break;
                case MessageType.REPORT:
                    // Reports open through ReportJumpLogical using the row's BaseEntry and title.
                    ReportJumpLogical(_companyModel, lModel.BaseEntry, false, lModel.Title);
                    break;
                case MessageType.TO_DO:
                    var mUrlData = await MobileDesignService.GetMobileDesignProjectDataAsync(_companyModel, ProjectType.OA, lModel.BaseType);

                    // A design project with a browse view name takes priority: the row opens in
                    // the mobile design page in MessageEdit state, and the print template lookup
                    // is skipped.
                    if (mUrlData != null
                        && !string.IsNullOrEmpty(mUrlData.ProjectSetting?.NavigationBrowseViewName))
                    {
                        var param = new OADesignParamsModel
                        {
                            CompanyModel = _companyModel,
                            ProjectCode = lModel.BaseType,
                            PageStatus = OAMobileDesignPageStatusEnum.MessageEdit,
                            DocEntry = lModel.BaseEntry,
                            ProjectModel = mUrlData,
                        };
                        NavToMobileDesignPage(param, projectType: ProjectType.OA);
                        return;
                    }

                    // Without such a project, the form ID is the row's BaseType, and print
                    // templates are fetched for the row's DocEntry.
                    var formID = lModel.BaseType;
                    var docentry = lModel.DocEntry;
                    var result = await OAService.GetDocumentPrintReportTemplateAsync(_companyModel, formID, docentry);
                    // Failures are told apart in order: no response, then a non-success response
                    // code shown with the server's message, then a success with no templates.
                    if (result == null)
                    {
                        ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                        return;
                    }
                    else if (result != null && result.Code != (int)ResponseEnum.Success)
                    {
                        ToastHelper.ShowToastError(result.Msg);
                        return;
                    }
                    else if (result.Result == null || result.Result.Count == 0)
                    {
                        ToastHelper.ShowToastError(AppResource.NotFindPrintTemplate);
                        return;
                    }

                    // One template opens directly; several are offered in an action sheet with a
                    // cancel option, each entry capturing its own template.
                    if (result.Result.Count == 1)
                    {
                        GoToPDFOrHTMLPage(result.Result[0], formID, docentry);
                    }
                    else
                    {
                        var actionSheetConfig = new ActionSheetConfig();
                        foreach (var fModel in result.Result)
                        {
                            actionSheetConfig.Add(fModel.ReportName, () =>
                            {
                                GoToPDFOrHTMLPage(fModel, formID, docentry);
                            });
                        }

                        actionSheetConfig.SetCancel(AppResource.Cancel);
                        UserDialogs.Instance.ActionSheet(actionSheetConfig);
                    }
                    break;
                default:
                    break;
            }
        }

        private async void GoToPDFOrHTMLPage(FormPrintTemplateModel templateModel, string formID, long docEntry)
        {
            // PdfPreview chooses a downloaded PDF; otherwise the template is rendered in a URL
            // page using the form ID and document entry.
            if (templateModel.PdfPreview)
            {
                if (_fileManagerService == null)
                    return;
                ToastHelper.ShowLoading(AppResource.Querying_Data);
                // The file name joins company ID, report ID, form ID and document entry; for
                // example, 3, 12, "F1" and 45 give 3_12_F1_45.pdf, which is placed in the external
                // file folder.
                string fileName = string.Format("{0:D}_{1:D}_{2}_{3}.pdf",
                                                    _companyModel.ID,
                                        templateModel.ReportID,
                                        formID,
                                        docEntry
                                        );

                fileName = _fileManagerService.ExternalFileFolderPath() + "/" + fileName;

                var fileData = await OAService.DocumentToPdfAsync(_companyModel, templateModel.ReportID, formID, docEntry.ToString());
                if (fileData == null)
                {
                    // The loading indicator is hidden on each of the three paths that follow its
                    // display.
                    ToastHelper.HideLoading();
                    ToastHelper.ShowToastError(AppResource.QueryDataFailed);
                    return;
                }

                _fileManagerService.SaveFileToExternalFileFolder(fileName, fileData);

                // On Android the saved file is handed to another app; other platforms show it in
                // OAPDFShowPage.
                if (Device.RuntimePlatform == "Android")
                {
                    ToastHelper.HideLoading();
                    _fileManagerService.OpenFileWithThirdApp(fileName);
                }
                else
                {
                    ToastHelper.HideLoading();
                    var pdfTransModel = new PDFPageTransModel()
                    {
                        CompanyModel = _companyModel,
                        Title = templateModel.ReportName,
                        FilePath = fileName,
                    };
                    await AsyncNavigatonTo("OAPDFShowPage", pdfTransModel);
                }
            }
            else
            {
                var urlTran = new UrlPageTransModel
                {
                    CompanyModel = _companyModel,
                    IsOATemplateData = true,
                    ReportID = templateModel.ReportID,
                    IsDocumentToHtmlWithFormID = true,
                    FormID = formID,
                    DocEntry = docEntry,
                    Title = templateModel.ReportName,
                };
                await AsyncNavigatonTo("OADesignURLPage", urlTran);
            }
        }

        public Command UpRefreshCommand
        {
            get
            {
                //上拉的命令  加载更多数据
                return new Command((t) =>
                {
                    // Loads more only while the server has pages left, and only when the item
                    // index in the parameter is the last row; with 20 rows, only index 19 requests
                    // the next slice from _datePoint.
                    if (isReadOver) return;

                    //需要向后加载数据
                    if (((int)t) != ContentArray.Count - 1) return;
                    StartWebRequest(_datePoint);
                });
            }
        }

        #endregion

        #region Cell Drag Handler
        public void OnDelete(object t)
        {
            // Deletion happens only after the user confirms the prompt.
            PushChooseAlertNotice(AppResource.Delete_Confirm, () =>
            {
                DeleteCellAction(t);
            });
        }

        private async void DeleteCellAction(object t)
        {
            if (t is MessageAlertListModel lModel)
            {
                // Nothing changes locally unless the server removal succeeds.
                if (await MessageService.GroupRemoveAsync(_companyModel, lModel.GroupID))
                {
                    ToastHelper.ShowToastSuccess(AppResource.Delete_Success);
                    // Only the first row with the matching GroupID is removed, and the method
                    // returns at once, because changing ContentArray during the foreach would make
                    // the enumerator throw.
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
