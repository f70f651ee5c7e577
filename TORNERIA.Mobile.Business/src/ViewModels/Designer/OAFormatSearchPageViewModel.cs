/*
 * Lets the user search for rows returned by a server query, pick some of them, and hand the picks
 * back to the calling page. Navigation parameters choose the query ID and a designed list layout.
 * When no designed list band exists, one is built from the control's description field or from the
 * format-search model. StartWebRequest loads pages into _oriDataSource, UpdateListContent filters
 * them through blurStringWithKey and publishes ContentArray, and the commands drive search,
 * paging, refresh and selection. Picks are kept as indexes into _oriDataSource, and GoBack turns
 * them back into rows, either returned directly or first filled by FormatSearchService.
 */
using Prism.Navigation;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Param.FormatSearch;
using TORNERIA.EntityModel.Param.Query;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Sync;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xamarin.Forms;
using ListBandDataHandle = TORNERIA.Mobile.Core.Models.MobileDesign.ListBandDataHandle;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OAFormatSearchPageViewModel : SAPCallBackBaseModel
    {
        public OAFormatSearchPageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }
        public override void NavigationTransParams(object parameters)
        {
            InitWithInfo(parameters);
        }
        FormatQueryParamsModel _paramsModel;
        FormView formView;
        ListBand listBand;
        /// <summary>
        /// Every row loaded so far, across pages, in load order; a page-1 load clears it. Local
        /// filtering and GoBack both read from it.
        /// </summary>
        List<Dictionary<string, object>> _oriDataSource = new List<Dictionary<string, object>>();
        /// <summary>
        /// isReadDataing blocks overlapping requests; isReadOver stops further paging once the last
        /// page is reached or a load fails or returns no result.
        /// </summary>
        bool isReadDataing = false, isReadOver = false;
        int currentPage = 1;
        string _curQueryID = "";
        /// <summary>
        /// Search text of the latest request, reused when paging or pulling to refresh so that
        /// later pages are filtered the same way.
        /// </summary>
        string remberBlurStr;
        /// <summary>
        /// Parameters of any other type are ignored, and the page then stays empty.
        /// </summary>
        private async void InitWithInfo(object parameters)
        {
            if (parameters is FormatQueryParamsModel mod)
            {
                _paramsModel = mod;
                // A plain query takes its ID from the control; a format search takes it from the
                // format-search model.
                if (_paramsModel.IsQuery)
                {
                    _curQueryID = _paramsModel.ControlModel.QueryID;
                }
                else
                {
                    _curQueryID = _paramsModel.FormatSearchModel.QueryID;
                }
                MobileDesignProjectModel project = await MobileDesignService.GetMobileDesignProjectDataAsync(_paramsModel.CompanyModel, ProjectType.Mobile, _curQueryID);
                if (project != null)
                {
                    // The browse view is preferred; the list view name is used only when no browse
                    // view is set.
                    string formName = project.ProjectSetting.NavigationBrowseViewName;
                    if (string.IsNullOrEmpty(formName))
                    {
                        formName = project.ProjectSetting.NavigationListViewName;
                    }
                    MobileDesignFormModel mobileForm = await MobileDesignService.GetMobileDesignFormDataAsync(_paramsModel.CompanyModel, formName);
                    formView = mobileForm?.FormView;
                }
                if (formView != null)
                {
                    Title = formView.Caption;
                    if (formView.Items.Count > 0)
                    {
                        // Only the first band is checked. When it searches on the server, its own
                        // SearchQueryID replaces the query ID, and a null ID becomes an empty
                        // string.
                        if (formView.Items[0].BandType == BandType.List)
                        {
                            listBand = (ListBand)formView.Items[0];
                            _curQueryID = listBand.SearchInServer ? listBand.SearchQueryID ?? "" : _curQueryID;
                        }
                    }
                }
                else
                {
                    Title = _paramsModel.Title;
                }
                if (listBand == null)
                {
                    //没有list band 自动创造一个
                    if (_paramsModel.IsQuery)
                    {
                        // For a plain query the generated band shows only the description field
                        // and hides the search bar.
                        listBand = ListBandDataHandle.CreateWithFieldList(new List<string>() { _paramsModel.ControlModel.DescField });
                        listBand.ShowSearch = false;
                    }
                    else
                    {
                        listBand = FormatSearchModelDataHandle.CreateListBand(_paramsModel.FormatSearchModel);
                    }
                }
                if (listBand != null)
                {
                    IsShowSearchBar = listBand.ShowSearch;
                }
                // The first load requests page 1 with no search text.
                StartWebRequest();
            }
        }
        bool _isRefreshing;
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
        bool _isShowSearchBar;
        public bool IsShowSearchBar
        {
            get
            {
                return _isShowSearchBar;
            }
            set
            {
                SetProperty(ref _isShowSearchBar, value);
            }
        }
        /// <summary>
        /// Calls that arrive while a request is in flight are dropped rather than queued. The
        /// paging caller checks for a request in flight before advancing its counter.
        /// </summary>
        public async void StartWebRequest(int page = 1, string blurStr = null)
        {
            if (isReadDataing)
                return;
            isReadDataing = true;
            remberBlurStr = blurStr;
            // The search text is written into the query parameters under SearchText whenever they
            // are a dictionary, so it reaches the server along with the page number.
            if (_paramsModel.QueryParamModel.Params is Dictionary<string, object> dic)
            {
                dic["SearchText"] = blurStr.SAPToString();
            }
            // A call that throws counts as a failed load, so isReadDataing is still reset.
            ExecuteQueryBackNewModel mod = null;
            try
            {
                mod = await OAService.ExecuteQueryAsync(_paramsModel.CompanyModel, _curQueryID, page, _paramsModel.QueryParamModel);
            }
            catch (System.Exception)
            {
            }
            if (mod != null)
            {
                if (mod.Result != null)
                {
                    // A page-1 load replaces everything, picks included, because the picked
                    // indexes point into the list being cleared.
                    if (page == 1)
                    {
                        _oriDataSource.Clear();
                        chooseArray.Clear();
                    }
                    // For example, CurrentPage 3 of TotalPage 3 sets isReadOver, after which
                    // UpRefreshCommand requests no more pages.
                    isReadOver = mod.CurrentPage >= mod.TotalPage;
                    // Indexes continue from the rows already held: if page 1 brought 20 rows, the
                    // first row of page 2 is tagged 20, which matches its position after AddRange.
                    int index = _oriDataSource.Count;
                    foreach (string key in mod.Result.Keys)
                    {
                        List<Dictionary<string, object>> dicList = mod.Result[key];
                        foreach (Dictionary<string, object> origDic in dicList)
                        {
                            origDic.InsertSAPIndex(index);
                            index++;
                        }
                        _oriDataSource.AddRange(dicList);
                        UpdateListContent(blurStr);
                        // Only the first entry of Result is read; the loop stops after it.
                        break;
                    }
                }
                else
                {
                    isReadOver = true;
                }
            }
            else
            {
                isReadOver = true;
            }
            // Both flags are reset on every path, including a failed or thrown call, so the next
            // request is not blocked.
            IsRefreshingEx = false;
            isReadDataing = false;
        }

        void UpdateListContent(string blurStr = null)
        {
            // The filtered rows are turned into layout models for listBand, and then the first and
            // last models are flagged; with a single row, that row is both first and last.
            List<OAListBandModel> listBandList = ListBandDataHandle.GetUILayoutDataWithListBandModel(listBand, blurStringWithKey(blurStr), false);
            int maxIndex = listBandList.Count;
            for (int i = 0; i < maxIndex; i++)
            {
                OAListBandModel mod = listBandList[i];
                mod.IsFirstCell = i == 0;
                mod.IsLastCell = i + 1 == maxIndex;
            }
            ContentArray = listBandList;
        }
        List<Dictionary<string, object>> blurStringWithKey(string blurStr)
        {
            // With no search text the full list itself is returned, not a copy.
            if (string.IsNullOrEmpty(blurStr))
            {
                return _oriDataSource;
            }
            else
            {
                List<Dictionary<string, object>> hasBlurDatalist = new List<Dictionary<string, object>>();
                List<string> columnList = ListBandDataHandle.ColumnFieldList(listBand);
                // A row matches when any column field of the band, turned into a string, contains
                // the text ignoring case; the break adds each row at most once. For example, "ab"
                // matches a value "CAB".
                foreach (Dictionary<string, object> keyValues in _oriDataSource)
                {
                    foreach (string workKey in columnList)
                    {
                        if (keyValues.ContainsKey(workKey))
                        {
                            string valueString = keyValues[workKey].SAPToString();
                            if (!string.IsNullOrEmpty(valueString))
                            {
                                if (valueString.Contains(blurStr, System.StringComparison.OrdinalIgnoreCase))
                                {
                                    hasBlurDatalist.Add(keyValues);
                                    break;
                                }
                            }
                        }
                    }
                }
                return hasBlurDatalist;
            }
        }
        public Command PerformSearchCommand
        {
            get
            {
                return new Command((t) =>
                {
                    string text = t.SAPToString();
                    // A server search resets paging and requests page 1 with the text; otherwise
                    // only the rows already loaded are filtered locally.
                    if (listBand.SearchInServer)
                    {
                        currentPage = 1;
                        StartWebRequest(currentPage, text);
                    }
                    else
                    {
                        UpdateListContent(text);
                    }
                });
            }
        }
        public Command UpRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Nothing is loaded past the last page or while a request runs, so currentPage
                    // is not advanced for a call that would be dropped.
                    if (isReadOver || isReadDataing)
                    {
                        return;
                    }
                    // t is the index of the item that came into view; the next page is requested
                    // only for the last item, for example index 19 of 20 items.
                    if ((int)t != ContentArray.Count - 1)
                    {
                        return;
                    }
                    StartWebRequest(++currentPage, remberBlurStr);
                });
            }
        }
        public Command DownRefreshCommand
        {
            get
            {
                return new Command((t) =>
                {
                    // Pull to refresh reloads page 1 with the last search text, which also clears
                    // the picks.
                    currentPage = 1;
                    StartWebRequest(1,remberBlurStr);
                });
            }
        }
        /// <summary>
        /// Indexes of picked rows in _oriDataSource, each held at most once.
        /// </summary>
        List<int> chooseArray = new List<int>();
        public Command SelectItemCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OAListBandModel mod)
                    {
                        mod.IsChoose = !mod.IsChoose;
                        if (mod.IsChoose)
                        {
                            if (!chooseArray.Contains(mod.Index))
                            {
                                chooseArray.Add(mod.Index);
                            }
                        }
                        else
                        {
                            chooseArray.Remove(mod.Index);
                        }
                        // In single-pick mode the first pick ends the page at once.
                        if (!_paramsModel.IsMultiChoose && mod.IsChoose)
                        {
                            GoBack();
                        }
                    }
                });
            }
        }
        List<OAListBandModel> _contentArray = new List<OAListBandModel>();
        public List<OAListBandModel> ContentArray
        {
            get
            {
                return _contentArray;
            }
            set
            {
                SetProperty(ref _contentArray, value);
            }
        }
        /// <summary>
        /// Picked rows are looked up by index in _oriDataSource. A page-1 reload clears that list
        /// together with the picks.
        /// </summary>
        async void GoBack()
        {
            // For a plain query the picked rows are handed back unchanged, in the order they were
            // picked.
            if (_paramsModel.IsQuery)
            {
                List<Dictionary<string, object>> backArray = new List<Dictionary<string, object>>();
                foreach (int chooseIndex in chooseArray)
                {
                    backArray.Add(_oriDataSource[chooseIndex]);
                }
                await AsyncGoBack(backArray);
            }
            else
            {
                ToastHelper.ShowLoading(AppResource.Handing_Data);
                List<Dictionary<string, object>> backArray = new List<Dictionary<string, object>>();
                foreach (int chooseIndex in chooseArray)
                {
                    backArray.Add(_oriDataSource[chooseIndex]);
                }
                if (backArray.Count > 0)
                {
                    // The picked rows pass through JSON to build a DataTable. FillAsync receives
                    // it together with the page's data source as a DataSet, plus the form,
                    // control, mode and row index.
                    DataTable dt = JsonHelper.Deserialize<DataTable>(JsonHelper.Serialize(backArray, false), false);
                    DataSet ds = DataSourceDataHandle.ToDataSet(_paramsModel.DataSource);
                    DocFormatSearchDataParamModel mediModel = await FormatSearchService.FillAsync(_paramsModel.CompanyModel, _paramsModel.FormID, _paramsModel.FormatSearchModel.ControlID, ds, dt, _paramsModel.FormModeType, _paramsModel.RowIndex);
                    // The result's data is converted back through JSON into named lists of rows
                    // for the caller. With no picks or a null result, the loading toast is hidden
                    // and the page stays open.
                    if (mediModel != null)
                    {
                        Dictionary<string, List<Dictionary<string, object>>> backDic = JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(JsonHelper.Serialize(mediModel.DataSource.Data, false), false);
                        ToastHelper.HideLoading();
                        await AsyncGoBack(backDic);
                        return;
                    }
                }
                ToastHelper.HideLoading();
            }
        }
        public Command NavRightBtnCommand
        {
            get
            {
                // The right navigation button finishes with the picks made so far, which matters
                // in multi-pick mode.
                return new Command((t) =>
                {
                    GoBack();
                });
            }
        }
    }
}
