/*
 * Shows a designer-configured list as a page of rows, either in its own navigation page or inside
 * a tab, and opens a form, query, link or document when a row is tapped. Setup reads the list band
 * from the parameter model, sets the search bar and row spacing, and loads page 1. Loaded rows
 * build up in oriDataSource across pages. UpdateListContent filters them and turns them into cell
 * models for ContentArray. The search, pull-down and scroll-to-end commands go back through
 * StartWebRequest, and the isReadDataing flag keeps loads from overlapping. A tapped cell's Index
 * is used to find its raw row again for navigation.
 */
using Prism.AppModel;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Param.Query;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Sync;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OADesignListPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Unfiltered rows in server order, built up page by page. Each row carries the position it
        /// was given by InsertSAPIndex, and ListBandCellSelected reads rows back by that position.
        /// </summary>
        List<Dictionary<string, object>> oriDataSource = new List<Dictionary<string, object>>();

        OADesignParamsModel _paramsModel;

        bool _isWebSearchRequest;


        ListBand _listBand;

        /// <summary>
        /// Set while a load is running. The load methods and UpRefreshCommand check it, so a second
        /// page request is dropped instead of being queued.
        /// </summary>
        bool isReadDataing;

        /// <summary>
        /// True once the server reports that the last page has been reached, or after a failed or
        /// empty load. While it is true, scroll-to-end paging stops.
        /// </summary>
        bool isReadOver;

        /// <summary>
        /// Last page number asked for by paging. The search and pull-down commands set it back to
        /// 1.
        /// </summary>
        int currentPage = 1;

        /// <summary>
        /// Search text sent with the most recent request. Refresh and paging reuse it so that later
        /// pages match the same search.
        /// </summary>
        string remberBlurStr;

#region 显示数据相关
        /// <summary>
        /// Only InitWithTabParams sets this flag. After a tab setup, later navigation parameters
        /// are ignored, while NavigationTransParams alone can set the page up again.
        /// </summary>
        bool hadLoadDataInfo = false;

        public OADesignListPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (hadLoadDataInfo) {
                return;
            }
            InitWithInfo(parameters);
        }

        public void InitWithTabParams(object paramsModel)
        {
            if (hadLoadDataInfo) {
                return;
            }
            hadLoadDataInfo = true;
            InitWithInfo(paramsModel);
        }

        /// <summary>
        /// If the parameters are not an OADesignParamsModel, any model stored earlier is kept. The
        /// list band is then looked up from that model.
        /// </summary>
        public void InitWithInfo(object parameters)
        {
            if (parameters == null) {
                return;
            }
            if (parameters is OADesignParamsModel designParams) {
                _paramsModel = designParams;
                Title = _paramsModel.FormView?.Caption;
                
            }
            _listBand = OADesignHandDataHandle.GetListBandInFormView(_paramsModel);
            if (_listBand == null) {
                return;
            }

            // The search bar is shown for local search and also for server-side search. The flag
            // below records which of the two applies.
            if (_listBand.ShowSearch || _listBand.SearchInServer) {
                IsShowSearchBar = true;
            }
            _isWebSearchRequest = _listBand.SearchInServer;

            // A row distance of 0 means unset and becomes 20. For example, 0 gives a gap of 20
            // with separators visible. A negative value is kept, so the gap is negative and
            // CellItemIsVisiable is false.
            _listBand.RowDistance = (_listBand.RowDistance == 0) ? 20 : _listBand.RowDistance;
            CellItemGap = _listBand.RowDistance;
            CellItemIsVisiable = _listBand.RowDistance > 0;

            StartWebRequest();
            // These setters ignore the value and only raise PropertyChanged. Now that _paramsModel
            // is set, the bindings read the getters again and pick up the right-hand button.
            IconImageSource = null;
            IconTextValue = null;
        }

        /// <summary>
        /// Picks the load path from PageStatus. List, ListBand and QueryList use the configured
        /// query. AlertList uses the alert endpoint. Any other status loads nothing.
        /// </summary>
        void StartWebRequest(int page = 1,string blurStr = null)
        {
            if (_listBand == null) {
                return;
            }
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.List || _paramsModel.PageStatus == OAMobileDesignPageStatusEnum.ListBand || _paramsModel.PageStatus == OAMobileDesignPageStatusEnum.QueryList) {
                NormalStartWebReqeust(page,blurStr);
            } else if(_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.AlertList) {
                AlertStartWebReqeust(page, blurStr);
            }
        }

        /// <summary>
        /// Only the entry under the "Data" key of the result is used. Other keys are skipped.
        /// </summary>
        async void AlertStartWebReqeust(int page = 1, string blurStr = null)
        {
            if (isReadDataing) {
                return;
            }
            isReadDataing = true;
            remberBlurStr = blurStr;
            // Alert lists always ask for pages of 20 rows. Search text is stored here but is not
            // sent to the server.
            // A call that throws counts as a failed load, so isReadDataing is still reset.
            ExecuteQueryBackNewModel dataResult = null;
            try {
                dataResult = await OAService.GetAlertDataOfMobileDesignAsync(_paramsModel.CompanyModel, _paramsModel.DocEntry, _paramsModel.ProjectCode, page, 20);
            } catch (System.Exception) {
            }
            if(dataResult != null) {
                if(dataResult.Result != null) {
                    // Page 1 replaces the rows, so a refresh or a new search starts from an empty
                    // list. Later pages are appended.
                    if (page == 1) {
                        oriDataSource.Clear();
                    }
                    // For example, CurrentPage 3 of TotalPage 3 sets the flag and stops paging. A
                    // server that reports page 4 of 3 also counts as finished.
                    isReadOver = dataResult.CurrentPage >= dataResult.TotalPage;
                    // Numbering continues from the rows already held. If page 1 gave positions 0
                    // to 19, page 2 starts at 20, so a position always matches the row's place in
                    // oriDataSource.
                    int index = oriDataSource.Count;
                    foreach (var key in dataResult.Result.Keys) {
                        if(key == "Data") {
                            var curDataArr = dataResult.Result[key];
                            foreach (var item in curDataArr) {
                                item.InsertSAPIndex(index++);
                            }
                            oriDataSource.AddRange(curDataArr);
                            break;
                        }
                    }
                } else {
                    isReadOver = true;
                }
            } else {
                isReadOver = true;
            }
            // The pull-to-refresh spinner is cleared and the flag is reset before the redraw. The
            // list is drawn again with the same search text, even after a failure, so the existing
            // rows stay on screen.
            IsRefreshingEx = false;
            isReadDataing = false;
            UpdateListContent(blurStr);
        }

        /// <summary>
        /// Builds the query parameters, runs the configured query for the given page, and adds the
        /// rows it returns in the same way as the alert path.
        /// </summary>
        async void NormalStartWebReqeust(int page = 1,string blurStr = null) 
        {
            if (isReadDataing) {
                return;
            }
            isReadDataing = true;
            remberBlurStr = blurStr;

            Dictionary<string, object> tmp = new Dictionary<string, object>();
            // SearchText is always sent, as the text form of the remembered search, together with
            // NotNull set to false.
            tmp["SearchText"] = remberBlurStr.SAPToString();
            tmp["NotNull"] = false;

            // Parameters passed in from a calling list, such as the values built by the Query
            // navigation case below, are merged into the request here.
            if (_paramsModel.AssitantData != null) {
                if (_paramsModel.AssitantData is Dictionary<string, object> dic) {
                    tmp.CombineWithDic(dic, false);
                }
            }
            PostExecuteQueryParamModel queryParams = new PostExecuteQueryParamModel();
            queryParams.Params = tmp;
            
            // A server-side search runs SearchQueryID, with null treated as empty. Otherwise the
            // band's own QueryID runs. An empty ID or "0" means no query, and nothing is
            // requested.
            var queryID = _listBand.SearchInServer ? _listBand.SearchQueryID ?? "" : _listBand.QueryID; 
            if (string.IsNullOrEmpty(queryID) || queryID == "0") {
                return;
            }
            // A call that throws counts as a failed load, so isReadDataing is still reset.
            ExecuteQueryBackNewModel dataResult = null;
            try {
                dataResult = await OAService.ExecuteQueryAsync(_paramsModel.CompanyModel, queryID, page, queryParams);
            } catch (System.Exception) {
            }

            if(dataResult != null) {
                if(dataResult.Result != null) {
                    if (page == 1) {
                        oriDataSource.Clear();
                    }
                    isReadOver = dataResult.CurrentPage >= dataResult.TotalPage;
                    int index = oriDataSource.Count;
                    // Only the first key of the result is read, whatever its name, and the loop
                    // breaks after it.
                    foreach (var key in dataResult.Result.Keys) {
                        var curDataArr = dataResult.Result[key];
                        foreach (var item in curDataArr) {
                            item.InsertSAPIndex(index++);
                        }
                        oriDataSource.AddRange(curDataArr);
                        break;
                    }
                } else {
                    isReadOver = true;
                }
            } else {
                isReadOver = true;
            }
            IsRefreshingEx = false;
            isReadDataing = false;
            UpdateListContent(blurStr);
        }

        /// <summary>
        /// Filters rows on the client side. A row is kept when any column field of the band
        /// contains the text, ignoring case. The break makes sure a row that matches several
        /// columns is added only once. Empty text returns the stored list itself, not a copy.
        /// </summary>
        List<Dictionary<string,object>> blurStringWithKey(string blurStr)
        {
            if (string.IsNullOrEmpty(blurStr)) {
                return oriDataSource;
            }
            List<string> keysArr = TORNERIA.Mobile.Core.Models.MobileDesign.ListBandDataHandle.ColumnFieldList(_listBand);
            List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
            foreach (var item in oriDataSource)
            {
                foreach(var key in keysArr) {
                    if (item.ContainsKey(key)) {
                        string keyValue = item[key].SAPToString();
                        if (!string.IsNullOrEmpty(keyValue) && keyValue.Contains(blurStr, System.StringComparison.OrdinalIgnoreCase)) {
                            result.Add(item);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the cell models from the filtered rows each time. The first and last flags let
        /// the cells draw the ends of the list differently.
        /// </summary>
        void UpdateListContent(string blurStr = null)
        {
            var tmpArr = _listBand.GetUILayoutDataWithListBandModel(blurStringWithKey(blurStr));

            int totoalCount = tmpArr.Count;
            for (int i = 0; i < totoalCount; i++) {
                var tmpObj = tmpArr[i];
                tmpObj.RowDistance = _listBand.RowDistance;
                tmpObj.IsFirstCell = i == 0;
                // For example, with 3 cells only index 0 is first and only index 2 is last. A
                // single cell is both first and last.
                tmpObj.IsLastCell = i + 1 == totoalCount;
            }
            ContentArray = tmpArr;
        }
#endregion
#region 上拉下拉刷新，搜索栏 发起搜索请求
        /// <summary>
        /// With server search the text starts a fresh page-1 request. Without it, only the rows
        /// already loaded are filtered, and nothing is fetched.
        /// </summary>
        public Command PerformSearchCommand => new Command((t) =>
        {
            var blurStr = t.SAPToString();
            if (_listBand.SearchInServer) {
                currentPage = 1;
                StartWebRequest(currentPage,blurStr);
            } else {
                UpdateListContent(blurStr);
            }
        });

        /// <summary>
        /// The parameter is the index of the cell that has just appeared. Paging happens only when
        /// that index is the last cell, no load is running, and more pages remain.
        /// </summary>
        public Command UpRefreshCommand => new Command((t) =>
        {
            if (isReadOver || isReadDataing) {
                return;
            }
            if ((int)t != ContentArray.Count - 1) {
                return;
            }
            // The page counter goes up before the request is made, and only when no request is
            // running.
            StartWebRequest(++currentPage,remberBlurStr);
        });

        /// <summary>
        /// Resets paging and reloads page 1 with the remembered search text. Page 1 clears the
        /// stored rows before the new ones are added.
        /// </summary>
        public Command DownRefreshCommand => new Command((t) =>
        {
            currentPage = 1;
            StartWebRequest(1, remberBlurStr); 
        });

        bool _isRefreshing;
        /// <summary>
        /// Bound to the list's pull-to-refresh state. The load methods set it to false when a load
        /// finishes.
        /// </summary>
        public bool IsRefreshingEx {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        bool _isShowSearchBar;
        public bool IsShowSearchBar
        {
            get => _isShowSearchBar;
            set => SetProperty(ref _isShowSearchBar, value);
        }
#endregion

#region 顶部右边Item的配置
        bool _hiddenRightItem;
        /// <summary>
        /// Image for the right-hand navigation button. Only the New and DynamicAction button types
        /// have an image, and all other cases give an empty string.
        /// </summary>
        public string IconImageSource 
        {
            get {
                if (_hiddenRightItem) {
                    return "";
                }
                if(_paramsModel == null || _paramsModel.FormView == null) {
                    return "";
                }
                if(_paramsModel.FormView.Button == ViewMenu.New) {
                    return "right_bar_add_icon.png";
                }else if(_paramsModel.FormView.Button == ViewMenu.DynamicAction) {
                    return "dynamic_rightbtn.png";
                }
                return "";
            }
            set => RaisePropertyChanged("IconImageSource");
        }

        /// <summary>
        /// Text for the right-hand button, used for the Edit, Remove, Cancel, Close, Save and Ok
        /// button types. It is empty when the model or form view is missing.
        /// </summary>
        public string IconTextValue
        {
            get {
                if (_hiddenRightItem) {
                    return "";
                }
                if (_paramsModel == null || _paramsModel.FormView == null) {
                    return "";
                }
                if (_paramsModel.FormView.Button == ViewMenu.Edit) {
                    return AppResource.Edit;
                } else if (_paramsModel.FormView.Button == ViewMenu.Remove) {
                    return AppResource.Delete;
                } else if (_paramsModel.FormView.Button == ViewMenu.Cancel) {
                    return AppResource.Cancel;
                } else if (_paramsModel.FormView.Button == ViewMenu.Close) {
                    return AppResource.Close;
                } else if (_paramsModel.FormView.Button == ViewMenu.Save) {
                    return AppResource.Save;
                } else if (_paramsModel.FormView.Button == ViewMenu.Ok) {
                    return AppResource.Ok;
                }
                return "";
            }
            set => RaisePropertyChanged("IconTextValue");
        }

#endregion
#region 展示的Cell相关
        List<OAListBandModel> _contentArray = new List<OAListBandModel>();
        public List<OAListBandModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        int _cellItemGap;
        public int CellItemGap {
            get => _cellItemGap;
            set => SetProperty(ref _cellItemGap, value);
        }

        bool _cellItemIsVisiable;

        public bool CellItemIsVisiable
        {
            get => _cellItemIsVisiable;
            set => SetProperty(ref _cellItemIsVisiable, value);
        }

        /// <summary>
        /// Only OAListBandModel parameters are handled. Anything else is ignored.
        /// </summary>
        public Command SelectItemCommand => new Command((t) =>
        {
            var model = t as OAListBandModel;
            if(model != null) {
                ListBandCellSelected(model);
            }
        });

        /// <summary>
        /// Finds the raw row through the cell's Index, then navigates according to the band's
        /// navigation type. Each failed check shows a notice and breaks out of the switch without
        /// navigating.
        /// </summary>
        async void ListBandCellSelected(OAListBandModel listBandModel)
        {
            Dictionary<string, object> dic = oriDataSource[listBandModel.Index];

            switch (_listBand.NavigationView.NavType) {
                case NavType.Form: {

                    // The defaults are to open the current form and to read the document key from
                    // the "DocEntry" column.
                    string linkKey = "DocEntry", curWindowID = _paramsModel.FormID;
                    // A fixed LinkForm wins. In that case the key column stays "DocEntry" and
                    // LinkKeyField is not checked.
                    if (!string.IsNullOrEmpty(_listBand.NavigationView?.LinkForm)) {
                        curWindowID = _listBand.NavigationView?.LinkForm;
                    } else {
                        string linkFormField = _listBand.NavigationView?.LinkFormField;
                        if (!string.IsNullOrEmpty(linkFormField)) {
                            // Field paths keep only the last dotted segment, with its brackets
                            // removed. For example, "T0.[DocNum]" gives "DocNum", which is looked
                            // up as a column of the tapped row.
                            string[] preFixs = linkFormField.Split("."); 
                            if(preFixs != null && preFixs.Length > 0) {
                                string curField = preFixs[preFixs.Length - 1];
                                curField = curField.Replace("[","");
                                curField = curField.Replace("]", "");
                                if (dic.ContainsKey(curField)) {
                                    curWindowID = dic[curField].ToString();
                                }
                            }
                        }
                        // When the target form comes from a row field, a key field must also be
                        // configured.
                        if (string.IsNullOrEmpty(_listBand.NavigationView?.LinkKeyField)) {
							PushAlertNotice(AppResource.BindingKeyFieldValueNotFound);
							break;
                        } else {
                            string[] keyPreFixs = _listBand.NavigationView.LinkKeyField.Split(".");
                            if (keyPreFixs != null && keyPreFixs.Length > 0) {
                                string curField = keyPreFixs[keyPreFixs.Length - 1];
                                curField = curField.Replace("[", "");
                                curField = curField.Replace("]", "");
                                linkKey = curField;
                            }
                        }
                    }
                    // The target form's layout is loaded before navigating. Without it, the form
                    // page cannot be built.
                    MobileDesignProjectModel targetProjectModel = await MobileDesignService.GetMobileDesignProjectDataAsync(_paramsModel.CompanyModel, ProjectType.FormType, curWindowID);
                    if(targetProjectModel == null) {
						PushAlertNotice(AppResource.NoLayoutInformationObtained);
						break;
                    }
                    // The page title falls back from the band's navigation name, to the project's
                    // browse view name, to its edit view name.
                    string navToWindowTitle = _listBand.NavigationView?.NavigationViewName;
                    if(string.IsNullOrEmpty(navToWindowTitle)) {
                        navToWindowTitle = targetProjectModel.ProjectSetting.NavigationBrowseViewName;
                    }
                    if(string.IsNullOrEmpty(navToWindowTitle)) {
                        navToWindowTitle = targetProjectModel.ProjectSetting.NavigationEditViewName;
                    }
                    var curDocEntry = dic.ContainsKey(linkKey) ? dic[linkKey].SAPToString() : "";
                    if (string.IsNullOrEmpty(curDocEntry)) {
						PushAlertNotice(AppResource.DocumentNumberIsBlank);
						break;
                    }
                    // Opens the target form in Default status for the document whose key was read
                    // from the row. Controls and search models are passed on unchanged.
                    var tmpParams = new OADesignParamsModel {
                        CompanyModel = _paramsModel.CompanyModel,
                        FormID = curWindowID,
                        ProjectModel = targetProjectModel,
                        PageStatus = OAMobileDesignPageStatusEnum.Default,
                        Controls = _paramsModel.Controls,
                        SearchModels = _paramsModel.SearchModels,
                        DocEntry = curDocEntry
                    };
                    NavToMobileDesignPage(tmpParams, navigationName: navToWindowTitle);
                }
                    break;
                case NavType.Query: {
                    // Builds the parameters for the linked query. Constant values are used as they
                    // are. Other values are field paths and are resolved against the tapped row,
                    // with a missing column giving an empty string. Parameters with an empty name
                    // are skipped.
                    Dictionary<string, object> queryDic = new Dictionary<string, object>();
                    if (_listBand.NavigationView?.Params != null) {
                        foreach(var item in _listBand.NavigationView.Params) {
                            string key = item.ParamName;
                            string curValue = item.ValueData;
                            if (key == "") {
                                continue;
                            }
                            if(item.IsConst == false) {
                                string[] preArr = curValue.Split(".");
                                if(preArr != null && preArr.Length > 0) {
                                    string curKey = preArr[preArr.Length - 1];
                                    curKey = curKey.Replace("[", "");
                                    curKey = curKey.Replace("]", "");
                                    curValue = dic.ContainsKey(curKey) ? dic[curKey].SAPToString() : "";
                                }
                            }
                            queryDic[key] = curValue;
                        }

                        // Checks whether the query has a mobile layout. If it has none, the query
                        // is shown as a URL page. If it has one, it opens as another list page.
                        var curloadProjectModel = await MobileDesignService.GetMobileDesignProjectDataAsync(_paramsModel.CompanyModel, ProjectType.QueryType, _listBand.NavigationView.QueryID);
                        //使用URLPage 查出的桌面元素
                        if(curloadProjectModel == null) {
                            UrlPageTransModel urlPageModel = new UrlPageTransModel {
                                CompanyModel = _paramsModel.CompanyModel,
                                IsMobileDesignData = true,
                                ReportID = "0",
                                QueryParams = queryDic,
                                QueryID = _listBand.NavigationView.QueryID,
                                Title = Title
                            };
                            await AsyncNavigatonTo("OADesignURLPage",urlPageModel);
                            break;
                        }else {
                            // The resolved parameters become AssitantData, which the new page
                            // merges into its own query request in NormalStartWebReqeust.
                            OADesignParamsModel paramsModel = new OADesignParamsModel {
                                CompanyModel = _paramsModel.CompanyModel,
                                FormID = _listBand.QueryID,
                                ProjectModel = curloadProjectModel,
                                PageStatus = OAMobileDesignPageStatusEnum.List,
                                Controls = _paramsModel.Controls,
                                SearchModels = _paramsModel.SearchModels,
								AssitantData = queryDic
							};
                            NavToMobileDesignPage(paramsModel);
                        }
                    }
                }
                    break;
                case NavType.URL: {
                    // The link address comes from the configured column. When no column is set, or
                    // the row does not have it, nothing happens.
                    string targetField = _listBand.NavigationView.URLField;
                    if (!string.IsNullOrEmpty(targetField) && dic.ContainsKey(targetField)) {
                        string urlAddress = dic[targetField].SAPToString();
                        string tmpAddress = urlAddress.SAPToString();
                        //附件的标题
                        string itemTitle = "";
                        if (dic.ContainsKey("Item")) {
                            itemTitle = dic["Item"].SAPToString();
                        }
                        //识别到是文件之后，使用本地的打开文件的组件去显示。
                        List<string> suffixArr = new List<string>() { ".pdf"
                            ,".mp3",".wav",".ogg",".midi",
                            ".mp4",".rmvb",".avi",".flv",
                            ".txt",".java",".c",".cpp",".py",".xml",".json",".log",
                            ".doc",".docx",".xls",".xlsx",".ppt",".pptx" };
                        bool isFile = false;
                        // File detection runs only on Android. On other platforms every address
                        // opens as a URL page.
                        if(Device.RuntimePlatform == Device.Android) {
                            if (!string.IsNullOrEmpty(tmpAddress)) {
                                string suffixStr = "";
                                // The suffix is the text after the last dot, in lower case. For
                                // example, "docs/Report.PDF" gives ".pdf", which is in the list.
                                // An address with no dot gives ".", which never matches.
                                var preArr = tmpAddress.Split(".");
                                if (preArr.Length > 1) {
                                    suffixStr = preArr[preArr.Length - 1];
                                }
                                if (suffixStr!=null) {
                                    suffixStr = "." + suffixStr.ToLower();
                                    isFile = suffixArr.Contains(suffixStr);
                                }
                            }
                        }
                        if(isFile) {
                            // Files open in the knowledge detail page. The raw address serves as
                            // both the file ID and the file name, and the row's AttachmentCode
                            // column, when present, is used as the attachment line.
                            KnowledgePageTransModel transModel = new KnowledgePageTransModel {
                                CompanyModel = _paramsModel.CompanyModel,
                                Title = itemTitle,
                                IsFromMobileDesignList = true,
                                FormID = _paramsModel.ProjectModel?.ObjCode,
                                //文档行号
                                AttachmentCode = dic.ContainsKey("AttachmentCode") ? dic["AttachmentCode"].ToString().ToIntValue() : 0,
                                FileModel = new EntityModel.Business.KnowledgeBase.DB.FileDBModel {
                                    AllowDownLoad = true,
                                    AllowRead = true,
                                    DocumentFileID = tmpAddress,
                                    FileName = tmpAddress,
                                    FileSize = 0,
                                    Remark = ""
                                }
                            };
                            await AsyncNavigatonTo("KnowledgeDetailPage",transModel);
                        } else {
                            // Addresses that are not files are expanded against the company
                            // settings before they are shown in the URL page.
                            urlAddress = urlAddress.URLAddress(_paramsModel.CompanyModel);
                            UrlPageTransModel urlTransModel = new UrlPageTransModel {
                                CompanyModel = _paramsModel.CompanyModel,
                                URL = urlAddress,
                                Title = itemTitle
                            };
                            await AsyncNavigatonTo("OADesignURLPage", urlTransModel);
                        }
                    }
                }
                    break;
                case NavType.Doc: {
                    if(string.IsNullOrEmpty(_listBand.NavigationView?.LinkKeyField)) {
						PushAlertNotice(AppResource.BindingKeyFieldValueNotFound);
						break;
                    }
                    string curField = null;
                    // The key column name is taken from LinkKeyField in the same way as above,
                    // using the last dotted segment with brackets removed.
                    string[] preArr = _listBand.NavigationView.LinkKeyField.Split(".");
                    if (preArr!=null && preArr.Length> 0) {
                        curField = preArr[preArr.Length - 1].Replace("[", "").Replace("]", "");
                    }
                    if (string.IsNullOrEmpty(curField)) {
                        PushAlertNotice(AppResource.DocKeyFieldIsBlank);
                        break;
                    }
                    var curDocEntry = dic.ContainsKey(curField) ? dic[curField].SAPToString() : "";
                    // The row's key value is parsed as a long document number. The detail page is
                    // opened as a purchase order and gets the current title, or an empty string
                    // when no title is set.
                    OABaseModel orderModel = new OABaseModel { OrderType = OAOrderType.Purchase, DocEntry = long.Parse(curDocEntry) };
                    var pageTitle = (string.IsNullOrEmpty(Title) ? "" : Title);
                    await AsyncNavigatonTo("OABillDetailPage", new List<object> { orderModel, pageTitle });
                }
                    break;
            }
        }
#endregion

        public Command NavRightBtnCommand => new Command((t) =>
        {
            ConfirmBtnAction();
        });

        /// <summary>
        /// Only the New button type does anything. It copies the parameters, empties the data
        /// source, sets New status and clears the form view, so that a blank form opens.
        /// </summary>
        void ConfirmBtnAction()
        {
            if(_paramsModel.FormView.Button == ViewMenu.New) {
                OADesignParamsModel tmp = _paramsModel.CopyParamsModel();
                tmp.DataSource = new Dictionary<string, List<Dictionary<string, object>>>();
                tmp.PageStatus = OAMobileDesignPageStatusEnum.New;
                tmp.FormView = null;
                NavToMobileDesignPage(tmp);
            }
        }
    }
}
