/*
 * Shows one knowledge file passed in by navigation, and drives a single button that either
 * downloads the file to a local cache path or opens the cached copy. NavigationTransParams fills
 * the display properties and calls ChangeBtnStatus(false) to see whether the file is already on
 * disk. DownloadBtnCommand calls ChangeBtnStatus(true) to start the download, and the progress
 * callback moves ProgressValue and flips the button text. DownLoadText doubles as the button's
 * state: AppResource.DownLoad means download, any other value means open. Sharing asks the server
 * for a share link, then shares it straight to "wechat" on iOS or lets ShareDialogPage pick the
 * platform elsewhere.
 */
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.ApiRequest.DocumentServer;
using TORNERIA.DataUtils.ApiRequest.DocumentServer.Model;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.DocumentService.Req;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.ViewModels;
using System;
using System.IO;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.Knowledge
{
    public class KnowledgeDetailPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// The navigation payload, set in NavigationTransParams and read by the download, share and
        /// open paths, so those paths need it set first.
        /// </summary>
        KnowledgePageTransModel _knowledgeModel;
        FileManagerService _fileManagerService;
        IShareService _shareService;
        IDialogService dialogService;

        /// <summary>
        /// Only stores the injected services; page data arrives later through
        /// NavigationTransParams.
        /// </summary>
        public KnowledgeDetailPageViewModel(INavigationService navigationService, FileManagerService f, IShareService s,IDialogService i) : base(navigationService)
        {
            this._fileManagerService = f;
            _shareService = s;
            this.dialogService = i;
        }

        #region -- 页面参数 --

        /// <summary>
        /// Holds the attachment URL last computed by ChangeBtnStatus.
        /// </summary>
        string _shareURL = "";

        /// <summary>
        /// Page fields are filled only when the payload is a KnowledgePageTransModel; any other
        /// payload leaves them unset but still initialises sharing.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            var model = parameters as KnowledgePageTransModel;
            if (model != null)
            {
                _knowledgeModel = model;
                this.Title = model.Title;
                this.SubTitle = model.CompanyModel.Name;
                // The icon name is derived from the file name by OAFileNameHelper, not read from
                // the payload.
                this.ImageName = OAFileNameHelper.GetFilePicName(model.FileModel.FileName);
                this.FileName = model.FileModel.FileName;
                this.Desc = model.FileModel.Remark;
                // Files from the mobile design list show an empty size instead of a formatted one.
                if (!model.IsFromMobileDesignList)
                {
                    this.FileSize = OAFileNameHelper.ChangeFileSizeToShowSize(model.FileModel.FileSize);
                }
                else
                {
                    FileSize = "";
                }
                // Passing false only checks the local cache, so a file downloaded on an earlier
                // visit shows the open text at once, and no download starts.
                ChangeBtnStatus(false);
            }
            // Runs whether or not the payload was accepted, and does nothing when no share service
            // was injected.
            _shareService?.PlatToInitShare();
        }

        private string _imageSource;
        public string ImageName
        {
            get
            {
                return _imageSource;
            }
            set
            {
                SetProperty(ref _imageSource, value);
            }
        }
        private string _fileName;
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                SetProperty(ref _fileName, value);
            }
        }
        private string _fileSize;
        public string FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                SetProperty(ref _fileSize, value);
            }
        }
        private string _desc;
        public string Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                SetProperty(ref _desc, value);
            }
        }

        private bool _progressVisible;
        public bool ProgressVisible
        {
            get
            {
                return _progressVisible;
            }
            set
            {
                SetProperty(ref _progressVisible, value);
            }
        }
        private float _progressValue;
        /// <summary>
        /// Download progress as a fraction from 0 to 1, set by the DownAsync callback.
        /// </summary>
        public float ProgressValue
        {
            get
            {
                return _progressValue;
            }
            set
            {
                SetProperty(ref _progressValue, value);
            }
        }

        /// <summary>
        /// Starts as the download text, which DownloadBtnCommand reads as "not yet downloaded".
        /// </summary>
        private string _downloadText = AppResource.DownLoad;
        public string DownLoadText
        {
            get
            {
                return _downloadText;
            }
            set
            {
                SetProperty(ref _downloadText, value);
            }
        }

        #endregion

        /// <summary>
        /// Computed on the first ChangeBtnStatus call and never recomputed, so the download and
        /// open paths always use the same path.
        /// </summary>
        string curFilePath;//只有一个文件存储
        /// <summary>
        /// Resolves the file ID and attachment URL, fixes the cache path, then sets the button from
        /// whether that file exists; with startDoanLoad true and no cached file it also downloads.
        /// As async void, callers do not wait for the download.
        /// </summary>
        private async void ChangeBtnStatus(bool startDoanLoad)
        {

            // DocumentFileID is preferred; when it is null or empty the FileId value is used as a
            // string.
            string fileId = !string.IsNullOrEmpty(_knowledgeModel.FileModel.DocumentFileID) ? _knowledgeModel.FileModel.DocumentFileID : _knowledgeModel.FileModel.FileId.ToString();
            if (string.IsNullOrEmpty(fileId))
            {
                // With no usable ID the method alerts and stops, leaving the button state as it
                // was.
                PushAlertNotice(AppResource.FileIDIsNull_Notice);
                return;
            }

            string URL = OAService.GetAttachURLWithFileID(_knowledgeModel.CompanyModel, fileId);
            _shareURL = URL;

            /// 计算本地存储文件路径
            if (curFilePath == null)
            {
                // The cache name is the MD5 hash of the attachment URL plus the original
                // extension, so for "report.pdf" with hash H the path is <external folder>/H.pdf;
                // the same URL maps to the same file on later visits.
                string filePath = MD5Encryptor.Md5Encryption(URL);
                string extension = Path.GetExtension(_knowledgeModel.FileModel.FileName);
                filePath = _fileManagerService.ExternalFileFolderPath() + "/" + filePath + extension;
                curFilePath = filePath;
            }
            //判断本地文件是否存在

            if (File.Exists(curFilePath))
            {
                // A cached file needs no download: the progress bar hides and the button switches
                // to open.
                ProgressVisible = false;
                DownLoadText = AppResource.LookSee;
            }
            else
            {
                if (startDoanLoad)
                {
                    ProgressVisible = true;
                    ProgressValue = 0;
                    DownLoadText = AppResource.DownLoad;
                    string loadServerSite = _knowledgeModel.CompanyModel.LoginUser.DownloadServer;
                    if (!string.IsNullOrEmpty(loadServerSite) && loadServerSite.EndsWith("/"))
                    {
                        loadServerSite = loadServerSite.Substring(0, loadServerSite.Length - 1);
                    }

                    // Writes the file to curFilePath and reports progress through the callback
                    // while the download runs.
                    await DocumentServerHelper.DownAsync(loadServerSite, _knowledgeModel.CompanyModel.LoginUser.Token, _knowledgeModel.CompanyModel.ID, fileId, curFilePath, false,
                        (t) =>
                        {
                            if (t != null)
                            {
                                var result = t as DocumentInvokeProcModel;
                                // A total size of zero is skipped, so the progress division never
                                // divides by zero.
                                if (result.AllFileSize != 0)
                                {
                                    // For example, 512 of 2048 bytes gives 0.25; at 2048 of 2048
                                    // the value reaches 1, which hides the bar and switches the
                                    // button to open.
                                    ProgressValue = (float)result.AllFinishSize / (float)result.AllFileSize;
                                    if (ProgressValue >= 1)
                                    {
                                        this.ProgressVisible = false;
                                        DownLoadText = AppResource.LookSee;
                                    }
                                }
                            }
                        });

                }
                else
                {
                    // Without a cached file and without a download request, the button offers
                    // download.
                    ProgressVisible = false;
                    DownLoadText = AppResource.DownLoad;
                }
            }
        }



        #region -- 按钮赋值分享 --
        /// <summary>
        /// Builds a new Command on each read; it only delegates to CheckCanShare.
        /// </summary>
        public Command NavRightBtnCommand
        {
            get
            {
                return new Command((t) =>
                {
                    CheckCanShare();
                });
            }
        }

        /// <summary>
        /// Items from the mobile design list need a non-zero AttachmentCode before sharing.
        /// Otherwise the request is built from the payload, and a null or empty link from the
        /// server ends the method with no share.
        /// </summary>
        private async void CheckCanShare()
        {
            if (_knowledgeModel.IsFromMobileDesignList)
            {
                if (_knowledgeModel.AttachmentCode == 0)
                {
                    PushAlertNotice("数据源中没有AttachmentCode字段");
                    return;
                }
            }
            string fileId = !string.IsNullOrEmpty(_knowledgeModel.FileModel.DocumentFileID) ? _knowledgeModel.FileModel.DocumentFileID : _knowledgeModel.FileModel.FileId.ToString();
            FileShareAddReqModel reqQueryData = new FileShareAddReqModel
            {
                FileID = fileId,
                FormID = _knowledgeModel.FormID,
                KnFileID = _knowledgeModel.FileModel.FileId,//知识管理文件ID
                AttachmentCode = _knowledgeModel.AttachmentCode
            };

            // The server returns a share link, and that link, not the local file, is what gets
            // shared.
            string iUrl = await ApplicationService.ShareAttachmentItemAsync(_knowledgeModel.CompanyModel, reqQueryData);//自己的操作

            if (!string.IsNullOrEmpty(iUrl))
            {
                ///微信分享直接分享，QQ分享需要弹选择界面
                if (Device.RuntimePlatform == "iOS")
                {
                    // iOS shares directly to WeChat without showing the platform dialog.
                    _shareService?.PlatToShareFile(FileName, iUrl, "wechat");
                }
                else
                {
                    ShowPlatShareDialog(iUrl);
                }
            }
        }

        /// <summary>
        /// Opens ShareDialogPage and, once it closes, shares the link to the platform it returned
        /// under "SharePlat".
        /// </summary>
        void ShowPlatShareDialog(string surl)
        {
            DialogParameters param = new DialogParameters();
            dialogService.ShowDialog("ShareDialogPage", param, t =>
            {
                if (t != null)
                {
                    // ShareDialogPageViewModel sets this key to "wechat" or "qq".
                    string plat = t.Parameters.GetValue<string>("SharePlat");

                    _shareService?.PlatToShareFile(FileName, surl, plat);
                }
            });

        }
        #endregion
        #region --下载或查看 --
        /// <summary>
        /// Uses the button text as state: the download text starts a download, and any other text
        /// opens the cached file.
        /// </summary>
        public Command DownloadBtnCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    if (this.DownLoadText == AppResource.DownLoad)
                    {
                        // ChangeBtnStatus checks the cache again before it downloads, so a file
                        // already on disk only switches the button.
                        ChangeBtnStatus(true);
                    }
                    else
                    {
                        if (Device.RuntimePlatform == "Android")
                        {
                            // Android hands the cached file to an external app.
                            _fileManagerService.OpenFileWithThirdApp(curFilePath);
                        }
                        else
                        {
                            // On other platforms the loading indicator is hidden and the cached
                            // file opens in OAPDFShowPage.
                            ToastHelper.HideLoading();

                            PDFPageTransModel transM = new PDFPageTransModel();
                            transM.CompanyModel = _knowledgeModel.CompanyModel;
                            transM.Title = _knowledgeModel.Title;
                            transM.FilePath = curFilePath;

                            await base.AsyncNavigatonTo("OAPDFShowPage", transM);
                        }
                    }
                });
            }
        }
        #endregion
    }
}
