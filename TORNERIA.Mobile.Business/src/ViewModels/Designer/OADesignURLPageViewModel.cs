/*
 * Shows a web address, a local path, or report and document HTML fetched from the OA service, with
 * paging buttons for the HTML case. NavigationTransParams sizes the web view, picks the source
 * from the UrlPageTransModel and, for template or mobile design data, starts
 * StartTempalteWebRequest. That request loads one page of HTML into WebSource and sets the
 * previous and next buttons from _currentPage and the reported page total. URLButtonCommand moves
 * _currentPage and reloads.
 */
using System.Collections.Generic;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignURLPageViewModel : SAPCallBackBaseModel
    {
        UrlPageTransModel _urlModel;
        int _currentPage = 1;

        public OADesignURLPageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }

        WebViewSource _webSource = default;
        public WebViewSource WebSource
        {
            get => _webSource;
            set => SetProperty(ref _webSource, value);
        }

        string _localPath = default;
        public string LocalPath
        {
            get => _localPath;
            set => SetProperty(ref _localPath, value);
        }

        bool _navBGIsVisible = default;
        public bool BottomNavVisible
        {
            get => _navBGIsVisible;
            set => SetProperty(ref _navBGIsVisible, value);
        }

        /// <summary>
        /// 400 is only the starting value; NavigationTransParams replaces it.
        /// </summary>
        float _webViewHeight = 400;
        public float WebViewHeight
        {
            get => _webViewHeight;
            set => SetProperty(ref _webViewHeight, value);
        }

        bool _leftIsVisible = default;
        public bool LeftBtnIsVisible
        {
            get => _leftIsVisible;
            set => SetProperty(ref _leftIsVisible, value);
        }

        bool _rightIsVisible = default;
        public bool RightBtnIsVisible
        {
            get => _rightIsVisible;
            set => SetProperty(ref _rightIsVisible, value);
        }

        public override void NavigationTransParams(object parameters)
        {
            // The web view height is the device height minus keyw and another 44; e.g. an iOS
            // device 800 high with a 20 status bar gives 800 - 64 - 44 = 692, Android gives 800 -
            // 44 - 44 = 712, and an iOS status bar reported as 0 counts as 40.
            float keyw = 0f;
            if (Device.RuntimePlatform == "iOS")
            {

                keyw = EnvironmentService.IOS_StatusBarHeigh;
                if (keyw == 0f)
                {
                    keyw = 40f;
                }
            }
            keyw += 44f;
            WebViewHeight = EnvironmentService.DeviceHeight - keyw - 44f;

            if (parameters is UrlPageTransModel trans)
            {
                _urlModel = trans;
                if (!string.IsNullOrEmpty(_urlModel.Title))
                {
                    Title = _urlModel.Title;
                }

                // A URL takes precedence over AndroidLocalPath; the string converts implicitly to
                // a URL web source, while a local path is only published through LocalPath.
                if (!string.IsNullOrEmpty(_urlModel.URL))
                {
                    WebSource = _urlModel.URL;
                }
                else if (!string.IsNullOrEmpty(_urlModel.AndroidLocalPath))
                {
                    LocalPath = _urlModel.AndroidLocalPath;
                }

                // When this request returns a result, its HTML replaces any source set above.
                if (_urlModel.IsOATemplateData || _urlModel.IsMobileDesignData)
                {
                    //加载html
                    StartTempalteWebRequest();
                }

                // Paging buttons are shown only for OA template data, not for mobile design data.
                BottomNavVisible = _urlModel.IsOATemplateData;
            }
        }

        private async void StartTempalteWebRequest(int currentPage = 1)
        {

            ToastHelper.ShowLoading(AppResource.Querying_Data);
            ApiSingleItemPageResult<string> result = null;
            // Mobile design data is exported as a report page with its query parameters, which
            // must be a Dictionary<string, object> or the cast throws; otherwise a document is
            // rendered by form ID and DocEntry, or else by workflow ID.
            if (_urlModel.IsMobileDesignData)
            {
                result = await OAService.ExportReportDataToHtmlAsync(_urlModel.CompanyModel,
                    _urlModel.ReportID, _urlModel.QueryID, currentPage, (Dictionary<string, object>)_urlModel.QueryParams);
            }
            else if (_urlModel.IsDocumentToHtmlWithFormID)
            {
                result = await OAService.DocumentToHtmlAsync(_urlModel.CompanyModel,
                    _urlModel.ReportID, _urlModel.FormID, _urlModel.DocEntry.ToString(), currentPage);
            }
            else
            {
                result = await OAService.DocumentToHtmlAsync(_urlModel.CompanyModel,
                    _urlModel.ReportID, _urlModel.WorkFlowID, currentPage);
            }

            // If the request returns null the loading indicator is hidden and the page does not
            // change.
            ToastHelper.HideLoading();
            if (result != null)
            {
                HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource();
                htmlWebViewSource.Html = result.Result;
                // Visibility uses _currentPage, not the page argument, so both must be equal, as
                // every call here passes _currentPage or the initial 1; e.g. page 2 of 3 shows
                // both buttons and page 3 of 3 only the previous one.
                this.LeftBtnIsVisible = _currentPage > 1;
                this.RightBtnIsVisible = result.TotalPage > _currentPage;
                this.WebSource = htmlWebViewSource;
            }

        }

        public Command URLButtonCommand => new Command((t) =>
        {
            var locIndex = t as string;
            if (locIndex != null)
            {
                URLButtonAction(locIndex);
            }
        });

        void URLButtonAction(string locIndex)
        {
            switch (locIndex)
            {
                // "0" goes back one page but not below 1 and reloads even on page 1, "1" reloads
                // the current page, "2" moves forward one page, and any other string does nothing.
                case "0":
                    if (_currentPage > 1)
                    {
                        _currentPage--;
                    }
                    StartTempalteWebRequest(_currentPage);
                    break;
                case "1":
                    StartTempalteWebRequest(_currentPage);
                    break;
                case "2":
                    _currentPage++;
                    StartTempalteWebRequest(_currentPage);
                    break;

                default:
                    break;
            }
        }

        public void WebviewNavigated(WebNavigatedEventArgs e)
        {
            var url = e.Result;
        }
    }
}
