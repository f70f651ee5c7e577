/*
 * Bridges an embedded web page and native features: the page sends JSON strings through
 * JSCallCommand, and replies are written as JSON into OCCallJS. HandleJSResult reads MessageType
 * and Key, stores them, and dispatches to user info, closing the page, photo picking, QR scanning,
 * location or HTTP requests. Pickers, the scan page and the map service reply later, tagged with
 * whatever message type was stored last. A newer message therefore changes how an earlier pending
 * result is labelled. NavigationTransParams must supply the page URL and company before messages
 * arrive, and Destroy removes the scan-result subscription.
 */
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using Prism.Navigation;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Helper;
using TORNERIA.DataUtils.Models;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.CrossWeb
{
    public class CrossWebPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Holds the page URL and company from navigation; user lookup, token selection and uploads
        /// all read it.
        /// </summary>
        private UrlPageTransModel _urlModel;

        /// <summary>
        /// Type of the last received message, reused to tag replies that arrive later from
        /// callbacks.
        /// </summary>
        private CrossWebTypeEnum remberWebType;

        /// <summary>
        /// Photo request from the web page; its Paths list accumulates selections until a new
        /// request replaces it.
        /// </summary>
        private CrossWebPhotoModel _photoModel;

        private AMapService _amapService;
        private OAAmapModel _amapModel;
        private string _webSource;
        private string _ocCallJS;

        /// <summary>
        /// Maps a local identifier or uploaded URL to the picked image, so the album can reopen
        /// with those images preselected.
        /// </summary>
        private Dictionary<string, OAAlbumCellModel> photoPathDic = new Dictionary<string, OAAlbumCellModel>();
        /// <summary>
        /// Maps a local image key to the URL it was uploaded as, so picking the same image again
        /// reuses that URL instead of uploading twice.
        /// </summary>
        private Dictionary<string, string> urlPathDic = new Dictionary<string, string>();
        /// <summary>
        /// Echoed back in every reply so the web page can match responses to its requests.
        /// </summary>
        private string messageTypeKey = "";

        public CrossWebPageViewModel(INavigationService navigationService, AMapService mapService) : base(
            navigationService)
        {
            _amapService = mapService;
        }

        public override void NavigationTransParams(Object parameters)
        {
            UrlPageTransModel model = parameters as UrlPageTransModel;
            if (model != null)
            {
                _urlModel = model;
                WebURL = _urlModel.URL;
            }

            // Scan results come back from the scan page through this message and are forwarded to
            // the web page.
            MessagingCenter.Subscribe<object, string>(this, "CrossWebPageOpenScanPageResult", (s, e) =>
            {
                HandleQRCodeStr(e);
               
            });
        }

        #region ---接收H5传入数据类型---

        #region --接收类型--

        /// <summary>
        /// websource
        /// </summary>
        public string WebURL
        {
            get { return _webSource; }
            set { SetProperty(ref _webSource, value); }
        }

        /// <summary>
        /// 转JS字段
        /// </summary>
        public string OCCallJS
        {
            get { return _ocCallJS; }
            set { SetProperty(ref _ocCallJS, value); }
        }

        #endregion

        public Command JSCallCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is string str)
                    {
                        HandleJSResult(str);
                    }
                });
            }
        }

        private  async void HandleJSResult(string backStr)
        {
            // A string that does not deserialize to a dictionary ends handling with no reply.
            Dictionary<string, object> backDic = JsonHelper.Deserialize<Dictionary<string, object>>(backStr);
            if (backDic == null)
            {
                return;
            }
 
            CrossWebTypeEnum webType = CrossWebTypeEnum.None;
            if (backDic.ContainsKey("MessageType"))
            {
                // The number is cast straight to the enum. A missing MessageType leaves None, and
                // a number with no case below falls through; in both cases nothing is sent back.
                webType = (CrossWebTypeEnum) Int32.Parse(backDic["MessageType"].ToString());
            }

            if (backDic.ContainsKey("Key"))
            {
                messageTypeKey = NullDataHandle.SAPToString(backDic["Key"]);
            }

            // Stored before the switch so that callbacks started here reply with this type.
            remberWebType = webType;
            switch (webType)
            {
                //获取用户信息
                case CrossWebTypeEnum.GetUserInfo:
                {
                    // Needs the company and its logged-in user from navigation to look up the
                    // current user.
                    UserModel user = await UserService.GetUserAsync(_urlModel.CompanyModel, _urlModel.CompanyModel.LoginUser.UserSign);
                    CrossWebUserInfoModel infoModel = new CrossWebUserInfoModel(_urlModel.CompanyModel,user,_urlModel.ReportID);
                    SendDataToJS(CrossWebTypeEnum.ResponseUser, infoModel);
                }

                    break;
                //返回（关闭页面）
                case CrossWebTypeEnum.PopPage:
                {
                    await AsyncGoBack(null, false, 0, true);
                }
                    break;
                //图片/相册/拍照
                case CrossWebTypeEnum.ChooseImage:
                case CrossWebTypeEnum.ChooseAlbum:
                case CrossWebTypeEnum.TakePhoto:
                {
                    //图片/相册
                    if (backDic.ContainsKey("Data"))
                    {
                        string data = NullDataHandle.SAPToString(backDic["Data"]);
                        // Each photo request replaces the previous model, which resets the
                        // accumulated Paths to whatever the page sent.
                        _photoModel = JsonHelper.Deserialize<CrossWebPhotoModel>(data);
                        if (_photoModel != null)
                        {
                            if (webType == CrossWebTypeEnum.ChooseImage)
                            {
                                ChooseImageAction();
                            }
                            else if (webType == CrossWebTypeEnum.ChooseAlbum)
                            {
                                ChooseAlbumCallBack();
                            }
                            else
                            {
                                TakePhotoCallBack();
                            }
                        }
                    }
                }
                    break;
                //扫描二维码
                case CrossWebTypeEnum.ScanQR:
                {
                    // Only asks for the scan page to open; the result comes back through the
                    // subscription made in NavigationTransParams.
                    MessagingCenter.Send<object, string>(new object(), "CrossWebPageOpenScanPage", "");
                }
                    break;
                //定位
                case CrossWebTypeEnum.SingleLocate:
                case CrossWebTypeEnum.SingleReLocate:
                {
                    QueryCurLocation();
                }
                    break;
                case CrossWebTypeEnum.RequestData: //请求数据
                {
                    if (backDic.ContainsKey("Data"))
                    {
                        string data = NullDataHandle.SAPToString(backDic["Data"]);
                        CrossWebURLReqeustModel requestURLModel = JsonHelper.Deserialize<CrossWebURLReqeustModel>(data);

                        // QueryStr doubles as the loading text; the loading overlay is shown and
                        // hidden only when it is non-empty.
                        if (!string.IsNullOrEmpty(requestURLModel.QueryStr))
                        {
                            ToastHelper.ShowLoading(requestURLModel.QueryStr);
                        }

                        // An empty PostData selects GET; anything else is sent as the POST body.
                        if (String.IsNullOrEmpty(requestURLModel.PostData)) //get请求
                        {
                            object getValue = await ApiClient.GetAsync<object>(requestURLModel.URL,
                                MediaFormatterType.Json, 0, "", TokenForURL(requestURLModel.URL));
                            SendDataToJS(CrossWebTypeEnum.RequestData, getValue);
                        }
                        else //Post请求
                        {
                            object postValue = await ApiClient.PostAsync<object>(requestURLModel.URL,
                                requestURLModel.PostData, MediaFormatterType.Json, false, 0, "", "",
                                TokenForURL(requestURLModel.URL));
                            SendDataToJS(CrossWebTypeEnum.RequestData, postValue);
                        }

                        if (!string.IsNullOrEmpty(requestURLModel.QueryStr))
                        {
                            ToastHelper.HideLoading();
                        }
                    }
                }
                    break;
                case CrossWebTypeEnum.ShowHints: //显示提示
                {
                    if (backDic.ContainsKey("Data"))
                    {
                        ToastHelper.ShowToastSuccess(NullDataHandle.SAPToString(backDic["Data"]));
                    }
                }
                    break;
            }
        }

        //仅向与当前页面或公司服务器同一主机的地址附带Token
        private string TokenForURL(string url)
        {
            // Only an absolute URL with a host is checked, so a relative path fails the parse and
            // still receives the token. A request to a host matching neither the page URL nor the
            // company web server gets null. A request matching either one gets the logged-in
            // user's token.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri target) && !string.IsNullOrEmpty(target.Host))
            {
                if (!IsSameHost(target, _urlModel.URL) && !IsSameHost(target, _urlModel.CompanyModel.WebServer))
                {
                    return null;
                }
            }

            // Null when the company has no logged-in user.
            return _urlModel.CompanyModel.LoginUser?.Token;
        }

        private static bool IsSameHost(Uri target, string address)
        {
            // Hosts compare case-insensitively, and scheme and port are ignored; an address that
            // cannot be parsed as absolute never matches.
            return Uri.TryCreate(address, UriKind.Absolute, out Uri other) &&
                   string.Equals(target.Host, other.Host, StringComparison.OrdinalIgnoreCase);
        }

        //Native主动发消息给H5
        private void SendDataToJS(CrossWebTypeEnum sendType, object transObj)
        {
            // The reply mirrors the incoming message: the message type, the payload, and the Key
            // last received.
            Dictionary<string, object> sendDic = new Dictionary<string, object>()
            {
                {"MessageType", sendType},
                {"Data", transObj},
                {"Key", messageTypeKey}
            };
            string desStr = JsonHelper.Serialize(sendDic, true);
            // Setting this property is the only way data is passed to the web page.
            OCCallJS = desStr;
        }

        #endregion

        private void ChooseImageAction()
        {
            ActionSheetConfig config = new ActionSheetConfig();
            // Both options route to the same handlers the page can request directly; cancelling
            // sends no reply.
            config.Add(AppResource.Album, () => { ChooseAlbumCallBack(); }, null);
            config.Add(AppResource.TakePhoto, () => { TakePhotoCallBack(); }, null);
            config.SetCancel(AppResource.Cancel, null, null);

            UserDialogs.Instance.ActionSheet(config);
        }

        private void ChooseAlbumCallBack()
        {
            var chooseArray = new List<OAAlbumCellModel>();
            if (_photoModel.Paths != null)
            {
                // Only paths recorded by an earlier pick are preselected; any other path in the
                // list is skipped.
                foreach (var item in _photoModel.Paths)
                {
                    if (photoPathDic.ContainsKey(item))
                    {
                        chooseArray.Add(photoPathDic[item]);
                    }
                }
            }

            ChooseImageCategory.ChooseAlbum(this, (t) => { HandleSelImageInfo(t); }, _photoModel.MaxChooseNum, false,
                chooseArray);
        }

        private void TakePhotoCallBack()
        {
            // A single photo is wrapped in a list so it goes through the same handling as album
            // picks.
            ChooseImageCategory.TakePhoto(this, (t) => { HandleSelImageInfo(new List<OAAlbumCellModel>() { t }); },
                false);
        }

        //处理图片选取回调
        private async void HandleSelImageInfo(List<OAAlbumCellModel> iArray)
        {
            // Paths may arrive as null from the page, so the list is created before anything is
            // appended.
            if (_photoModel.Paths == null)
            {
                _photoModel.Paths = new List<string>();
            }

            if (!_photoModel.IsNeedUpload)
            {
                foreach (var model in iArray)
                {
                    // On iOS images are keyed by their local identifier, on other platforms by
                    // file path; a null key skips the image.
                    String path = Device.RuntimePlatform == Device.iOS ? model.LocalIdentifier : model.Path;
                    if (path != null)
                    {
                        // Duplicates are ignored, so picking the same image twice keeps one entry.
                        if (!_photoModel.Paths.Contains(path))
                        {
                            _photoModel.Paths.Add(path);
                            photoPathDic[path] = model;
                        }
                    }
                }
            }
            else
            {
                foreach (var findModel in iArray)
                {
                    String key = Device.RuntimePlatform == Device.iOS ? findModel.LocalIdentifier : findModel.Path;
                    if (key != null)
                    {
                        // Images that were already uploaded reuse their stored URL without another
                        // upload.
                        if (urlPathDic.ContainsKey(key))
                        {
                            string url = urlPathDic[key];
                            if (!_photoModel.Paths.Contains(url))
                            {
                                _photoModel.Paths.Add(url);
                            }
                        }
                        else
                        {
                            string fileId =
                                await UploadFileCategory.UploadAlbumImageAsync(_urlModel.CompanyModel, findModel, true);
                            // An upload that returns null is skipped, so the reply lists only
                            // images that uploaded.
                            if (fileId != null)
                            {
                                String newURL = OAService.GetAttachURLWithFileID(_urlModel.CompanyModel, fileId);
                                _photoModel.Paths.Add(newURL);
                                urlPathDic[key] = newURL;
                                // Keyed by URL so a later album pick can preselect this image from
                                // the URLs held in Paths.
                                photoPathDic[newURL] = findModel;
                            }
                        }
                    }
                }
            }


            // Sends the whole photo model with all accumulated paths, not only the newly picked
            // ones.
            SendDataToJS(remberWebType, _photoModel);
        }

        #region --二维码--

        private void HandleQRCodeStr(string rStr)
        {
            SendDataToJS(remberWebType, rStr);
        }

        #endregion

        #region --定位--

        //获取定位
        private void QueryCurLocation()
        {
            // A plain locate reuses the cached position; a relocate request, or having no cached
            // position yet, queries the map service.
            if (_amapModel != null && remberWebType != CrossWebTypeEnum.SingleReLocate)
            {
                HandleAddressInfo(_amapModel);
            }
            else
            {
                _amapService.SearchLocationInfo((t) =>
                {
                    if (t is List<OAAmapModel> modals)
                    {
                        // An empty result, or one that is not a list, sends nothing to the web
                        // page.
                        if (modals.Count > 0)
                        {
                            var firstModel = modals[0];
                            HandleAddressInfo(firstModel);
                        }
                    }
                }, null, null);
            }
        }

        //定位返回
        private void HandleAddressInfo(OAAmapModel model)
        {
            CrossWebGPSModel gpsModel = new CrossWebGPSModel();
            // Caches the position for later plain locate requests.
            _amapModel = model;
            gpsModel.Longitude = model.Longitude;
            gpsModel.Latitude = model.Latitude;
            gpsModel.Address = model.GetFullAddress();
            SendDataToJS(remberWebType, gpsModel);
        }

        #endregion

        public override void Destroy()
        {
            base.Destroy();
            // Errors while unsubscribing are swallowed so teardown always completes.
            try
            {
                MessagingCenter.Unsubscribe<object, string>(this, "CrossWebPageOpenScanPageResult");
            }
            catch (System.Exception)
            {}
        }
    }
}
