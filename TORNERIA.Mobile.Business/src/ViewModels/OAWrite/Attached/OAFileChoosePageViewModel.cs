/*
 * Runs a file chooser page with tabs for sent and received server files and, on Android only,
 * files picked from the device. NavigationTransParams resets the paging state for each tab, builds
 * the tab bar and seeds the selection from the incoming OAFileChooseTransModel. SelLogical then
 * shows the chosen tab and loads its first page if needed. Tab switches, pull-down and pull-up all
 * lead to StartWebRequest, which stores raw rows per tab and rebuilds the display cells through
 * UpdateContentUI. Selection is held twice: choosedFileList keeps IDs that mark rows as selected,
 * and _paramsModel.ChooseFiles keeps the cell objects returned on confirm.
 */
using Prism.Navigation;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class OAFileChoosePageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Index of the visible tab: 0 is sent, 1 is received, 2 is local. It is the key into the
        /// three dictionaries and is compared with the integer the tab bar passes to
        /// TabBarsButtonCommand.
        /// </summary>
        private int _selIndex = 0;

        private OAFileChooseTransModel _paramsModel;
        /// <summary>
        /// Last page loaded successfully for each tab. UpRefreshCommand asks for the page after it.
        /// </summary>
        private Dictionary<int, int> currentPageDic = new Dictionary<int, int>();
        /// <summary>
        /// Set from the server's ReadOver flag. While it is true for a tab, load-more and
        /// SelLogical's automatic first load are skipped for that tab.
        /// </summary>
        private Dictionary<int, bool> readOverDic = new Dictionary<int, bool>();
        /// <summary>
        /// Raw server rows for each tab, collected across pages. UpdateContentUI rebuilds every
        /// cell from the whole list each time.
        /// </summary>
        private Dictionary<int, List<UserFileModel>> oriInfoDic = new Dictionary<int, List<UserFileModel>>();
        /// <summary>
        /// IDs of selected files as strings. Rebuilt rows read it to set IsSelected, so a selection
        /// survives reloads and appended pages.
        /// </summary>
        List<string> choosedFileList = new List<string>();

        List<OAFileChooseCellModel> _mineSendArray;

        List<OAFileChooseCellModel> _mineReciveArray;

        /// <summary>
        /// Created up front because NavigationTransParams adds to it before any setter runs.
        /// </summary>
        List<OAFileChooseCellModel> _localFileArray = new List<OAFileChooseCellModel>();

        List<TabBarsButtonModel> _barArray;

        bool _isRefreshing;

        bool _sendIsVisiable;

        bool _reciveIsVisiable;

        bool _localIsVisiable;
        public OAFileChoosePageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }

        public override void NavigationTransParams(object parameters)
        {
            // Keys 0 to 2 must exist before SelLogical, StartWebRequest or the refresh commands
            // read them, because the Dictionary indexer throws on a missing key. Each call also
            // resets every tab to page 1, not read over, with no rows.
            currentPageDic[0] = 1;
            currentPageDic[1] = 1;
            currentPageDic[2] = 1;
            readOverDic[0] = false;
            readOverDic[1] = false;
            readOverDic[2] = false;
            oriInfoDic[0] = new List<UserFileModel>();
            oriInfoDic[1] = new List<UserFileModel>();
            oriInfoDic[2] = new List<UserFileModel>();
            ConfigBarButtons();
            // If parameters is not this model, _paramsModel stays null and StartWebRequest returns
            // at once, so the server tabs remain empty.
            if (parameters is OAFileChooseTransModel model)
            {
                _paramsModel = model;
                // A null list is replaced so the Add calls in SelectItemCommand and
                // AndroidChooseFileAction always have a list.
                if (_paramsModel.ChooseFiles == null)
                {
                    _paramsModel.ChooseFiles = new List<OAFileChooseCellModel>();
                }
                foreach (var item in _paramsModel.ChooseFiles)
                {
                    choosedFileList.Add(item.FileID);
                    // Local files chosen earlier are shown again in the local tab. Server files
                    // chosen earlier only show as selected once their rows load and match
                    // choosedFileList.
                    if (item.IsLocationFile)
                    {
                        LocalFileArray.Add(item);
                    }
                }
            }
            // _selIndex starts at 0, so the sent tab is shown first.
            SelLogical();
        }


        private void SelLogical()
        {
            bool isOver = readOverDic[_selIndex];
            switch (_selIndex)
            {
                case 0:
                    SendIsVisiable = true;
                    ReciveIsVisiable = false;
                    LocalIsVisiable = false;
                    // A request is made only when the tab has no rows and the server has not
                    // reported the end. Returning to a loaded tab keeps its rows without a new
                    // request.
                    if (!isOver && (MineSendArray == null || MineSendArray.Count == 0))
                    {
                        StartWebRequest();
                    }
                    break;
                case 1:
                    SendIsVisiable = false;
                    ReciveIsVisiable = true;
                    LocalIsVisiable = false;
                    if (!isOver && (MineReciveArray == null || MineReciveArray.Count == 0))
                    {
                        StartWebRequest();
                    }
                    break;
                case 2:
                    SendIsVisiable = false;
                    ReciveIsVisiable = false;
                    // The local tab never requests anything. Its rows come only from
                    // LocalFileArray.
                    LocalIsVisiable = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Page 1 replaces the tab's rows and any later page appends to them. The tab is read from
        /// _selIndex when the request starts, so switching tabs mid-request files the result
        /// under the tab that asked for it. The refresh spinner is cleared on every outcome except
        /// the early return.
        /// </summary>
        private async void StartWebRequest(int currentPage = 1)
        {
            if (_paramsModel == null)
            {
                return;
            }

            // The tab is captured before the await. The result is therefore filed under the tab
            // that asked, even if _selIndex changes meanwhile.
            int tabIndex = _selIndex;
            ApiItemPageResult<UserFileModel> resultData = await _paramsModel.CompanyModel?.GetUserFilesAsync(tabIndex, currentPage);
            if (resultData != null)
            {
                if (resultData.Code == 0)
                {
                    // Example: page 1 returns 20 rows and the list holds 20; page 2 returns 15 and
                    // it holds 35, and UpdateContentUI maps all 35.
                    var oriInfo = oriInfoDic[tabIndex];
                    if (currentPage == 1)
                    {
                        oriInfo.Clear();
                    }
                    if (resultData.Result != null)
                    {
                        oriInfo.AddRange(resultData.Result);
                    }
                    readOverDic[tabIndex] = resultData.ReadOver;
                    // The page number is stored only on success. A failed load-more therefore asks
                    // for the same page next time.
                    currentPageDic[tabIndex] = currentPage;
                    UpdateContentUI(tabIndex);
                }
                else
                {
                    // On an error code nothing in the dictionaries changes, so the rows already
                    // shown stay.
                    ToastHelper.ShowToastError(resultData?.Msg.SAPToString());
                }
            }
            else
            {
                ToastHelper.ShowToastError(AppResource.NetRequestFailed);
            }

            IsRefreshingEx = false;
        }

        private void UpdateContentUI(int tabIndex)
        {
            // The variable is named for the sent tab, but it holds the rows of whichever tab is
            // being rebuilt.
            var oriMineSendInfo = oriInfoDic[tabIndex];
            List<OAFileChooseCellModel> cellModels = new List<OAFileChooseCellModel>();
            foreach (var item in oriMineSendInfo)
            {
                OAFileChooseCellModel oaFileChooseCellModel = new OAFileChooseCellModel()
                {
                    FileIcon = OAFileNameHelper.GetFilePicName(item.FileName),
                    FileName = item.FileName,
                    IsSelected = choosedFileList.Contains(item.FileID.SAPToString()),
                    FileID = item.FileID.SAPToString(),
                    FileObject = item
                };
                // The description is the sender name if there is one, then the formatted send
                // time, then the readable file size, joined by single spaces.
                var tempStr = new List<string>();
                if (!string.IsNullOrEmpty(item.SendUserName))
                {
                    tempStr.Add(item.SendUserName);
                }
                tempStr.Add(TimeTypeHelper.ChangeTimeToFormatStr(item.SendDate, "yyyy.MM.dd HH:mm"));
                tempStr.Add(OAFileNameHelper.ChangeFileSizeToShowSize(item.FileSize));
                oaFileChooseCellModel.Desc = String.Join(" ", tempStr);
                cellModels.Add(oaFileChooseCellModel);
            }
            switch (tabIndex)
            {
                case 0:
                    // A new list is assigned instead of changing the old one. SetProperty then
                    // sees a different reference and raises the change that refreshes the bound
                    // list.
                    MineSendArray = cellModels;
                    break;
                case 1:
                    MineReciveArray = cellModels;
                    break;
                // Tab 2 is never built here. Local rows are managed by AndroidChooseFileAction.
                default:
                    break;
            }
        }

        private void ConfigBarButtons()
        {
            TabBarsButtonModel btn1 = new TabBarsButtonModel
            {
                Title = AppResource.TheSend,
                IsSelected = true,
                Type = TabBarsButtonEnum.send
            };
            TabBarsButtonModel btn2 = new TabBarsButtonModel
            {
                Title = AppResource.TheReceived,
                IsSelected = false,
                Type = TabBarsButtonEnum.receive
            };
            List<TabBarsButtonModel> tabBarsButtonModels = new List<TabBarsButtonModel>() { btn1, btn2 };
            // The local tab exists only on Android, matching the Android-only upload in
            // ConfirmBtnAction.
            if (Device.RuntimePlatform == Device.Android)
            {
                TabBarsButtonModel btn3 = new TabBarsButtonModel
                {
                    Title = AppResource.LocalFile,
                    IsSelected = false,
                    Type = TabBarsButtonEnum.local
                };
                tabBarsButtonModels.Add(btn3);
            }
            BarButtonArray = tabBarsButtonModels;
        }

        public Command TabBarsButtonCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // The command parameter is unboxed to int and treated as the tab index.
                    int tabButton = (int)t;
                    // Tapping the tab that is already shown does nothing, so no reload happens.
                    if (tabButton == _selIndex)
                    {
                        return;
                    }
                    _selIndex = tabButton;
                    SelLogical();
                });
            }
        }

        public Command ConfirmCommand
        {
            get
            {
                return new Command((t) =>
                {
                    ConfirmBtnAction();
                });
            }
        }

        private async void ConfirmBtnAction()
        {
            // On other platforms confirming goes straight back with the current selection and
            // uploads nothing.
            bool isOK = true;
            if (Device.RuntimePlatform == Device.Android)
            {
                bool isShowLoading = false;
                foreach (var findModel in _paramsModel.ChooseFiles)
                {
                    // Only entries whose FileObject is a FileData are uploaded, meaning picked
                    // local files not yet sent. Server rows hold a UserFileModel, and files
                    // already uploaded have a null FileObject. Confirming again after a partial
                    // failure therefore uploads only the rest.
                    if (findModel.FileObject != null)
                    {
                        if (findModel.FileObject is FileData fileData)
                        {
                            try
                            {
                                // The loading indicator is shown once, on the first file that
                                // needs uploading.
                                if (!isShowLoading)
                                {
                                    isShowLoading = true;
                                    ToastHelper.ShowLoading("正在上传文件...");
                                }
                                DocumentUploadStreamReqModel documentUploadReqModel = new DocumentUploadStreamReqModel(fileData.GetStream(), fileData.FileName, false);
                                DocumentServerArrayResult<DocumentUploadRspModel> documentUploadRspArrayModel = await OAService.UploadAsync(_paramsModel.CompanyModel, new List<DocumentUploadReqModel>() { documentUploadReqModel });
                                // One request was sent, so exactly one result is expected. Any
                                // other count is handled as an error.
                                if (documentUploadRspArrayModel.Code == 0 && documentUploadRspArrayModel.Result != null && documentUploadRspArrayModel.Result.Count == 1)
                                {
                                    var documentUploadRspModel = documentUploadRspArrayModel.Result[0];
                                    if (documentUploadRspModel.IsSuccess)
                                    {
                                        // This must run before findModel.FileID is overwritten,
                                        // because it finds the local row by the temporary ID.
                                        UpdateLocalFileID(findModel.FileID, documentUploadRspModel.FileID);
                                        findModel.FileSize = documentUploadRspModel.FileSize;
                                        findModel.FileID = documentUploadRspModel.FileID;
                                        // Clearing FileObject marks the entry as uploaded, so the
                                        // type check above skips it on a later confirm.
                                        findModel.FileObject = null;
                                        choosedFileList.Add(documentUploadRspModel.FileID);
                                    }
                                    else
                                    {
                                        isOK = false;
                                        ToastHelper.HideLoading();
                                        ToastHelper.ShowToastError(documentUploadRspModel.ErrorMsg);
                                        // The remaining uploads stop here. isOK stays false, so
                                        // the page does not navigate back.
                                        break;
                                    }
                                }
                                else
                                {
                                    isOK = false;
                                    ToastHelper.HideLoading();
                                    ToastHelper.ShowToastError(string.IsNullOrEmpty(documentUploadRspArrayModel.Msg) ? "数据错误，请联系管理员" : documentUploadRspArrayModel.Msg);
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception sets isOK to false but does not leave the loop, so
                                // the next file is still tried. The page still does not navigate
                                // back.
                                isOK = false;
                                ToastHelper.HideLoading();
                                ToastHelper.ShowToastError(ex.SAPToString());
                            }
                        }
                    }
                }
                if (isShowLoading)
                {
                    ToastHelper.HideLoading();
                }
            }
            if (!isOK)
            {
                return;
            }
            // Uploaded files now carry server IDs and sizes in the list handed back to the
            // previous page.
            await this.AsyncGoBack(_paramsModel.ChooseFiles);
        }

        private void UpdateLocalFileID(string oriFileID, string curFileID)
        {
            // Only the first row with the matching ID is changed.
            foreach (var item in LocalFileArray)
            {
                if (item.FileID == oriFileID)
                {
                    item.FileID = curFileID;
                    break;
                }
            }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OAFileChooseCellModel cellModel)
                    {
                        cellModel.IsSelected = !cellModel.IsSelected;
                        if (cellModel.IsSelected)
                        {
                            // The cell object itself is added. Picked files and files passed in
                            // can be the same instance held in LocalFileArray, so later edits show
                            // in both places.
                            _paramsModel.ChooseFiles.Add(cellModel);
                            choosedFileList.Add(cellModel.FileID);
                        }
                        else
                        {
                            choosedFileList.Remove(cellModel.FileID);
                            // Removal matches by FileID, not by reference, because ChooseFiles may
                            // hold a different object with the same ID, such as a passed-in file
                            // or a cell rebuilt by UpdateContentUI. The break is required:
                            // continuing a foreach over a list after Remove throws
                            // InvalidOperationException.
                            foreach (var item in _paramsModel.ChooseFiles)
                            {
                                if (item.FileID == cellModel.FileID)
                                {
                                    _paramsModel.ChooseFiles.Remove(item);
                                    break;
                                }
                            }
                        }
                    }
                });
            }
        }

        public Command DownRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Pull-down reloads page 1 of the current tab, which replaces its rows.
                    StartWebRequest();
                });
            }
        }

        public Command UpRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Load-more runs only while the server has not reported the end. It asks for
                    // the page after the last one loaded.
                    if (!readOverDic[_selIndex])
                    {
                        StartWebRequest(currentPageDic[_selIndex] + 1);
                    }
                });
            }
        }

        #region Property

        public List<OAFileChooseCellModel> MineSendArray
        {
            get
            {
                return _mineSendArray;
            }
            set
            {
                SetProperty(ref _mineSendArray, value);
            }
        }

        public List<OAFileChooseCellModel> MineReciveArray
        {
            get
            {
                return _mineReciveArray;
            }
            set
            {
                SetProperty(ref _mineReciveArray, value);
            }
        }

        public List<OAFileChooseCellModel> LocalFileArray
        {
            get
            {
                return _localFileArray;
            }
            set
            {
                SetProperty(ref _localFileArray, value);
            }
        }


        public List<TabBarsButtonModel> BarButtonArray
        {
            get
            {
                return _barArray;
            }
            set
            {
                SetProperty(ref _barArray, value);
            }
        }

        /// <summary>
        /// Bound to the refresh spinner. StartWebRequest clears it once a response or failure is
        /// handled.
        /// </summary>
        public bool IsRefreshingEx
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        public bool SendIsVisiable
        {
            get
            {
                return _sendIsVisiable;
            }
            set
            {
                SetProperty(ref _sendIsVisiable, value);
            }
        }

        public bool ReciveIsVisiable
        {
            get
            {
                return _reciveIsVisiable;
            }
            set
            {
                SetProperty(ref _reciveIsVisiable, value);
            }
        }

        public bool LocalIsVisiable
        {
            get
            {
                return _localIsVisiable;
            }
            set
            {
                SetProperty(ref _localIsVisiable, value);
            }
        }

        #endregion
        public Command AndroidChooseFileCommand
        {
            get
            {
                return new Command((t) =>
                {
                    AndroidChooseFileAction();
                });
            }
        }

        private async void AndroidChooseFileAction()
        {
            try
            {

                FileData fileData = await CrossFilePicker.Current.PickFile(); // file is FileData type
                if (fileData == null)
                {
                    return; // user canceled file picking
                }
                // The current Unix time in milliseconds serves as a temporary FileID.
                // ConfirmBtnAction replaces it with the server's ID after upload.
                string account = DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString() ?? "";
                OAFileChooseCellModel oaFileChooseCellModel = new OAFileChooseCellModel()
                {
                    IsLocationFile = true,
                    FileIcon = OAFileNameHelper.GetFilePicName(fileData.FileName),
                    FileName = fileData.FileName,
                    Desc = "待上传文件",
                    FileID = account,
                    FileObject = fileData,
                    IsSelected = true
                };
                // The list is copied so the property gets a new reference and SetProperty notifies
                // the view. Adding to the existing list would not refresh the binding.
                var mineData = new List<OAFileChooseCellModel>(LocalFileArray);
                mineData.Add(oaFileChooseCellModel);
                LocalFileArray = mineData;
                // A picked file is selected at once: its ID goes into choosedFileList and the same
                // cell object goes into ChooseFiles, so ConfirmBtnAction will upload it.
                choosedFileList.Add(account);
                _paramsModel.ChooseFiles.Add(oaFileChooseCellModel);
            }
            catch (Exception ex)
            {
                // Picker failures are only written to the console. The user sees no message and
                // nothing is added.
                Console.WriteLine(ex.SAPToString());
            }

        }
    }
}
