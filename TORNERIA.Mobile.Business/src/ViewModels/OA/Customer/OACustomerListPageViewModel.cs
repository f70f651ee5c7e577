/*
 * Drives the customer list page. It runs as a browser that opens a customer's details, or, when
 * the passed OACRMParamsModel has IsSelModel set, as a picker that hands back the chosen
 * customers. Rows come page by page from OAService.BPartnerListAsync, with a request built from
 * the search text, the data source filter and the filter model. Pull-to-refresh, a new search, a
 * source switch and a new filter all reset to page one and reload, while reaching the last cell
 * loads the next page. StartWebRequest shares _currentPage, _requestVersion, isReadDataing and the
 * params model's ReadOver flag with these commands, and every command reads _paramsModel, so
 * NavigationTransParams must run first.
 */
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Param.Business.MasterData;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
    public class OACustomerListPageViewModel:SAPCallBackBaseModel
    {
        #region prop
        /// <summary>
        /// True while a load runs. Only load-more calls check it.
        /// </summary>
        private bool isReadDataing;
        /// <summary>
        /// Bumped by every load. A load whose number is no longer the latest drops its result.
        /// </summary>
        private int _requestVersion;

        /// <summary>
        /// Page settings passed in by navigation. It also carries the ReadOver flag that stops
        /// load-more once the last page has arrived.
        /// </summary>
        private OACRMParamsModel _paramsModel;
        private IDialogService _dialogService;
        //筛选参数
        private string _searchStr = "";
        /// <summary>
        /// One-based. Page 1 replaces the list, and later pages append to it.
        /// </summary>
        private int _currentPage = 1;
        /// <summary>
        /// Data source sent with each request. It stays at the enum's default until set from
        /// AssignFilterType or from the drop-down.
        /// </summary>
        private MasterDataSourceFilter _filterType;
        /// <summary>
        /// Starts empty and is replaced by the result of the filter page.
        /// </summary>
        private OACustomerFilterModel _filterModel = new OACustomerFilterModel();

        private bool _isRefreshing;

        private List<OACustomerModel> _contentArray = new List<OACustomerModel>();

        private string _bottomShowStr;
        private bool _bottomViewIsVisible;

        /// <summary>
        /// Stays empty unless the company settings allow adding customers. While it is empty,
        /// NavRightBtnCommand does nothing.
        /// </summary>
        private string _imageIconSource = "";

        private bool _btnViewIsVisible;

        private bool _showDownArrow;

        public OACustomerListPageViewModel(INavigationService navigationService,IDialogService dialogService)
            :base(navigationService)
        {
            _dialogService = dialogService;
        }

        #endregion
        //外部跳转传参
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OACRMParamsModel model)
            {
                _paramsModel = model;
                SubTitle = _paramsModel.Company?.Name;
                // Picker mode shows the bottom selection bar and hides the buttons and the source
                // drop-down. Browse mode does the opposite.
                BottomViewIsVisible = model.IsSelModel;
                BtnViewIsVisible = !BottomViewIsVisible;
                ShowDownArrow = !model.IsSelModel;

                if (ShowDownArrow)
                {
                    //显示下拉切换
                    Title = AppResource.All;
                }
                else
                {
                    Title = AppResource.Customer;

                    if (_paramsModel.AssignFilterType != null)
                    {
                        // AssignFilterType holds the enum's number as text. int.Parse throws if it
                        // is not a number.
                        _filterType = (MasterDataSourceFilter)int.Parse(_paramsModel.AssignFilterType);
                    }
                }

                // Any null link in the settings chain throws, and the exception is swallowed. The
                // icon then stays empty and no add action is offered.
                try
                {
                    if (_paramsModel.Company.CompanySetting.Property.SystemConfig.MobileSetting.AddCustome)
                    {
                        ImageIconSource = "right_bar_add_icon.png";
                    }
                }
                catch (Exception)
                {

                }

                // First load, for page 1.
                StartWebRequest();
            }
        }


        #region Web
        /// <summary>
        /// async void: callers can't await it, so isReadDataing is what stops overlapping page
        /// loads; a load-more call while one runs is dropped, while a reload supersedes it.
        /// </summary>
        private async void StartWebRequest(bool shouldAddOne = false)
        {
            if (isReadDataing && shouldAddOne)
            {
                return;
            }
            isReadDataing = true;
            // The version is taken after the guard, so a reload that overlaps a running load still
            // gets the newest number and wins.
            int version = ++_requestVersion;

            if (shouldAddOne)
            {
                // Advanced before the request is built. GetSelCustomerPostParams therefore sends
                // the new page number while ContentArray still ends with the previous page's last
                // row.
                _currentPage++;
            }

            // A call that throws counts as a failed load, so isReadDataing is still reset.
            ApiItemPageResult<LookBPartnerListItemModel> itemList = null;
            try
            {
                itemList = await OAService.BPartnerListAsync(_paramsModel.Company, GetSelCustomerPostParams());
            }
            catch (Exception)
            {
            }

            // A newer load has started since this one; its result replaces this one.
            if (version != _requestVersion)
            {
                return;
            }

            //储存数据
            List<OACustomerModel> cusArray = new List<OACustomerModel>();

            // Later pages append. For example, with 20 rows shown and 20 more returned for page 2,
            // the new list holds 40.
            if (_currentPage > 1)
            {
                cusArray.AddRange(ContentArray);
            }

            if (itemList != null)
            {
                foreach (var item in itemList.Result)
                {
                    var cusModel = new OACustomerModel(item);
                    cusModel.TemplateName = _paramsModel.IsSelModel ? "Customer_Sel_Cell" : "Customer_Show_Cell";
                    cusArray.Add(cusModel);
                }
            }

            int cusCount = cusArray.Count;

            // Marks only the edges. With 3 rows, index 0 is first and index 2 is last, and a
            // single row is both.
            for (int index = 0; index < cusCount; index++)
            {
                var model = cusArray[index];

                if (index == 0)
                {
                    model.IsFirstCell = true;
                }
                else
                {
                    model.IsFirstCell = false;
                }

                if ((index + 1) == cusCount)
                {
                    model.IsLastCell = true;
                }
                else
                {
                    model.IsLastCell = false;
                }
            }

            // The server's ReadOver, a null result or a short page ends paging. For example, with
            // PageSize 20 and 15 rows returned, ReadOver is set and UpRefreshCommand stops
            // loading. A failed call leaves ReadOver as it was.
            if (itemList != null && (itemList.ReadOver || itemList.Result == null || itemList.Result.Count < itemList.PageSize))
            {
                _paramsModel.ReadOver = true;
            }

            // A new list instance, so SetProperty sees a changed reference and notifies the view.
            ContentArray = cusArray;

            IsRefreshingEx = false;

            // Only the newest load reaches here, so a superseded load never clears the flag while
            // its successor is still running.
            isReadDataing = false;
            ToastHelper.HideLoading();
        }

        /// <summary>
        /// LastRowNum is 0 on page 1 and otherwise the RowNum of the last loaded row. For example,
        /// with rows loaded up to RowNum 20, page 2 is requested after row 20.
        /// </summary>
        private BPartnerListParamModel GetSelCustomerPostParams()
        {
            BPartnerListParamModel paramsModel = new BPartnerListParamModel
            {
                CurrentPage = _currentPage,
                LastRowNum = _currentPage == 1 ? 0 : ContentArray[ContentArray.Count - 1].RowNum,
                DataSource = _filterType,
                SearchText = _searchStr,
                CardGroup = _filterModel.CardGroup,
                CardCode = _filterModel.CardCode,
                ShortName = _filterModel.ShortName,
                OwnerCode = _filterModel.OwnerCode,
                CardName = _filterModel.CardName,
                Fax = _filterModel.Fax,
                Tel = _filterModel.Tel,
                Remark = _filterModel.Remark,
                Address = _filterModel.Address
            };

            // Unset dates stay at DateTimeOffset.MinValue and are left out of the request.
            if (_filterModel.StartTime != DateTimeOffset.MinValue)
            {
                paramsModel.StartTime = _filterModel.StartTime;
            }

            if (_filterModel.EndTime != DateTimeOffset.MinValue)
            {
                paramsModel.EndTime = _filterModel.EndTime;
            }

            return paramsModel;
        }

        #endregion

        #region property

        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        public string ShowChooseValue
        {
            get => _bottomShowStr;
            set => SetProperty(ref _bottomShowStr, value);
        }

        public List<OACustomerModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        public bool BottomViewIsVisible
        {
            get => _bottomViewIsVisible;
            set => SetProperty(ref _bottomViewIsVisible, value);
        }

        public string ImageIconSource
        {
            get => _imageIconSource;
            set => SetProperty(ref _imageIconSource, value);
        }

        public bool BtnViewIsVisible
        {
            get => _btnViewIsVisible;
            set => SetProperty(ref _btnViewIsVisible, value);
        }

        public bool ShowDownArrow
        {
            get => _showDownArrow;
            set => SetProperty(ref _showDownArrow, value);
        }

        #endregion
        #region command

        /// <summary>
        /// Pull-to-refresh goes back to page 1 with ReadOver cleared. The new load supersedes any
        /// running one through the version check.
        /// </summary>
        public Command DownRefreshCommand => new Command((t) =>
        {
            _currentPage = 1;
            _paramsModel.ReadOver = false;

            StartWebRequest();
        });

        /// <summary>
        /// The parameter is the index of the cell that came into view, and only the last cell
        /// triggers loading. For example, with 20 rows only index 19 asks for page 2, and a load
        /// already in progress drops the call.
        /// </summary>
        public Command UpRefreshCommand => new Command((t) =>
        {
            if (_paramsModel.ReadOver)
            {
                return;
            }

            int index = (int)t;

            if (index != (ContentArray.Count - 1))
            {
                return;
            }

            StartWebRequest(true);
        });

        public Command NavRightBtnCommand => new Command((t) =>
        {
            // An empty icon means adding is not configured for the company.
            if (ImageIconSource == "")
            {
                return;
            }

            ShowAddActionSheet();
        });

        /// <summary>
        /// Offers a manual add, which opens the add page with the company, and an import from phone
        /// contacts. Results from either page are ignored.
        /// </summary>
        private void ShowAddActionSheet()
        {
            ActionSheetConfig config = new ActionSheetConfig();
            config.Add(AppResource.ManualAdd + AppResource.Customer, async () =>
            {
                await AsyncNavigatonTo("OAManualAddCustomerPage", _paramsModel.Company, false, false, true, (t0) => { });
            });

            config.Add(AppResource.InputPhoneContact, async () =>
            {
                await AsyncNavigatonTo("OAPhoneContactsPage", "Customer", false, false, true, (t0) => { });
            });

            config.SetCancel(AppResource.Cancel);
            UserDialogs.Instance.ActionSheet(config);
        }

        public Command DownArrowCommand => new Command((t) =>
        {
            List<SAPDialogPopModel> dataArray = new List<SAPDialogPopModel>();

            // filterArray and titleArray are paired by index. The chosen entry's enum value
            // travels in AssitantStr, formatted with "D" as its number, and is parsed back when
            // the dialog returns.
            var filterArray = new List<MasterDataSourceFilter>
            {
                MasterDataSourceFilter.ALL,
                MasterDataSourceFilter.CREATEBY,
                MasterDataSourceFilter.DIRECTFOLLOWER,
                MasterDataSourceFilter.TOME,
                MasterDataSourceFilter.FOLLOWER,
                MasterDataSourceFilter.BPARTNER
            };

            List<string> titleArray = new List<string>
            {
                AppResource.All,
                AppResource.Mine_Create,
                AppResource.Mine_Direct_Follower,
                AppResource.Share_To_Me,
                AppResource.Mine_Concern,
                AppResource.Mine_Responsible
            };

            var countInt = titleArray.Count;
            for (int index = 0; index < countInt; index++)
            {
                var item = titleArray[index];

                // Marks as selected the entry whose text equals the current Title.
                SAPDialogPopModel model = new SAPDialogPopModel
                {
                    TemplateName = "Dialog_Choose_NormalWord_Cell",
                    Content = item,
                    IsFirstCell = true,
                    IsLastCell = (index + 1) == countInt,
                    LocIndex = index,
                    AssitantStr = $"{filterArray[index]:D}",
                    isSelected = Title == item
                };

                dataArray.Add(model);
            }

            DialogParameters param = new DialogParameters();
            param.Add("Xoffset", 20);
            param.Add("Content", dataArray);

            _dialogService.ShowDialog("SAPPopChooseDialogPage", param, dialogResult =>
            {
                if (dialogResult != null)
                {
                    SAPDialogPopModel result = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");

                    if (result == null)
                    {
                        return;
                    }

                    // Choosing the current entry does nothing. Any other entry becomes the title,
                    // sets the data source and reloads from page 1.
                    if (Title == result.Content)
                    {
                        return;
                    }

                    Title = result.Content;
                    _filterType = (MasterDataSourceFilter)int.Parse(result.AssitantStr);

                    _currentPage = 1;
                    _paramsModel.ReadOver = false;

                    StartWebRequest();
                }
            });
        });

        //点击附近按钮
        public Command NearByBtnCommand => new Command(async (t) =>
        {
            await AsyncNavigatonTo("NearbyCustomerListPage", _paramsModel);
        });

        //点击筛选按钮
        public Command FliterBtnCommand => new Command(async (t) =>
        {
            // Passes the current filter to the filter page, which edits a copy and hands it back.
            // Here the returned copy replaces the filter and the list reloads from page 1. A null
            // or other result keeps the old filter.
            await AsyncNavigatonTo("OACustomerFilterPage", _filterModel, false, false, true, (callbackParms) =>
            {
                if (callbackParms != null)
                {
                    if (callbackParms is OACustomerFilterModel model)
                    {
                        _filterModel = model;

                        //还原一下数据
                        _currentPage = 1;
                        _paramsModel.ReadOver = false;
                        StartWebRequest();
                    }
                }
            });
        });

        //选择完客户之后点击
        public Command ConfirmBtnCommand => new Command(async (t) =>
        {
            //区分模块
            if (_paramsModel.IsOriDataToBack)
            {
                // Returns the selected customer models themselves. Only rows already loaded into
                // ContentArray can be among them.
                List<OACustomerModel> backData = new List<OACustomerModel>();
                foreach (var item in ContentArray)
                {
                    if (item.IsSelected)
                    {
                        backData.Add(item);
                    }
                }

                await AsyncGoBack(backData);
            }
            else
            {
                // Otherwise each selected customer becomes a business-partner attachment, with
                // CardName as its content and CardCode as its reference.
                List<AttachmentItemModel> backData = new List<AttachmentItemModel>();
                foreach (var item in ContentArray)
                {
                    if (item.IsSelected)
                    {
                        AttachmentItemModel finalModel = new AttachmentItemModel
                        {
                            MediaType = IMMediaType.BPARTNER,
                            Content = item.CardName,
                            BaseRef = item.CardCode
                        };
                        backData.Add(finalModel);
                    }
                }

                await AsyncGoBack(backData);
            }
        });

        //搜索请求数据
        public Command PerformSearchCommand => new Command(t =>
        {
            // A null or non-string parameter counts as an empty search, which clears a previous
            // search.
            string searchStr = "";

            if (t == null)
            {
                searchStr = "";
            }
            else
            {
                if (t is string selStr)
                {
                    searchStr = selStr;
                }
            }

            //与上次搜索不一样时再请求
            if (_searchStr != searchStr)
            {
                // Reached only when the text differs from the last search. Repeating the same text
                // sends no request.
                _searchStr = searchStr;
                _currentPage = 1;
                _paramsModel.ReadOver = false;
                StartWebRequest();
            }
        });

        //点击查看指定的客户信息
        public Command SelectItemCommand => new Command(async (t) =>
        {
            // Picker mode toggles selection, and browse mode opens the customer's master data
            // page.
            if (_paramsModel.IsSelModel)
            {
                // Single choice clears every selection before toggling. If row A is selected and A
                // is tapped again, the loop clears A and the toggle selects it again, so A stays
                // the one selection.
                if (!_paramsModel.IsMultiChoose)
                {
                    //取消其他选中
                    foreach (var item in ContentArray)
                    {
                        if (item.IsSelected)
                        {
                            item.IsSelected = !item.IsSelected;
                        }
                    }
                }

                if (t is OACustomerModel curModel)
                {
                    curModel.IsSelected = !curModel.IsSelected;
                    UpdateSelStr();
                }
            }
            else
            {
                if (t is OACustomerModel curModel)
                {
                    // The card code and name identify the customer on the master data page, and
                    // the company scopes it.
                    var masterTransModel = new OAMasterTransModel
                    {
                        Type = OAMasterDataTypeEnum.CUSTOMER,
                        Name = curModel.CardName,
                        AroundValue = curModel.CardCode,
                        CompanyModel = _paramsModel.Company,
                        TransModel = curModel
                    };
                    await AsyncNavigatonTo("OAMasterDataPage", masterTransModel);
                }
                return;
            }
        });

        //更新选中个数
        private void UpdateSelStr()
        {
            // Counts the selected rows among the loaded ones and formats the count into the bottom
            // bar text. For example, two selected rows put 2 into Sel_Customer_Nums.
            int selCounts = 0;

            foreach (var item in ContentArray)
            {
                if (item.IsSelected)
                {
                    selCounts++;
                }
            }

            ShowChooseValue = string.Format(AppResource.Sel_Customer_Nums, selCounts);
        }
        #endregion
    }
}
