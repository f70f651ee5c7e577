/*
 * Drives the work screen for one company. NavigationTransParams stores the company, builds four
 * category tabs, and then starts a count request and a list request; both are async void and are
 * not awaited. The selected tab index, search text, company and two load flags are shared by all
 * the commands, so pull to refresh, search, tab taps, paging and company switching all end in
 * StartWebRequest, which either replaces or appends to ContentArray. GetWorkCount writes badge
 * numbers into the existing WorkTitleArray, so ConfigTitleListArray has to run before it. Choosing
 * a row opens the bill detail page.
 */
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Mine;
using System;
using System.Collections.Generic;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Prism.Ioc;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.EntityModel.Business.OA.Param;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Mine.Work
{
    /// <summary>
    /// Work screen for one company: four categories with counts, searchable list with date-based
    /// paging, pull to refresh and company switching.
    /// </summary>
    public class MineWorkPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Index of the selected tab. StartWebRequest casts it straight to MyWorkType, so the tab
        /// order decides which work type is requested. It starts at 0, which matches the tab that
        /// ConfigTitleListArray highlights.
        /// </summary>
        private int _selIndex;
        /// <summary>
        /// Company whose work is shown. It is null until a CompanyModel parameter arrives or
        /// StartWebRequest loads the environment company, and DownArrowCommand replaces it.
        /// </summary>
        private CompanyModel _companyModel;
        /// <summary>
        /// True from the start of StartWebRequest until its end. While it is set, any further call
        /// returns at once.
        /// </summary>
        private Boolean isReadDataing;
        /// <summary>
        /// Copied from the server's ReadOver flag after each successful load. While it is true,
        /// UpRefreshCommand asks for no more pages; WorkTitleCommand resets it.
        /// </summary>
        private Boolean _isReadOver;
        private IDialogService _dialogService;
        private List<MineWorkTitleShowModel> _workTitleArray;
        /// <summary>
        /// Tab models that are changed in place: GetWorkCount sets Number and IsShowNumber, and
        /// WorkTitleCommand sets Color and IsShowDownLine.
        /// </summary>
        public List<MineWorkTitleShowModel> WorkTitleArray
        {
            get => this._workTitleArray;
            set => this.SetProperty(ref this._workTitleArray, value);
        }

        private List<MineWorkCellModel> _contentArray;
        /// <summary>
        /// Always set as a whole new list, so SetProperty raises a change. When loading more, the
        /// old rows are copied into the new list instead of adding to this one.
        /// </summary>
        public List<MineWorkCellModel> ContentArray
        {
            get => this._contentArray;
            set => this.SetProperty(ref this._contentArray, value);
        }

        public MineWorkPageViewModel(INavigationService navigationService, IDialogService dialogService)
            : base(navigationService)
        {
            this._dialogService = dialogService;
        }

        public override void NavigationTransParams(Object parameters)
        {
            // Any other parameter leaves the company unset; StartWebRequest then loads the current
            // environment company.
            if (parameters is CompanyModel company)
            {
                this._companyModel = company;
                this.Title = AppResource.Work;
                this.SubTitle = this._companyModel.Name;
            }

            this.ConfigTitleListArray();
            this.GetWorkCount();
            this.StartWebRequest();
        }

        private void ConfigTitleListArray()
        {
            // Tab 0 alone gets the blue color and the underline, which matches the starting
            // _selIndex of 0. WorkTitleCommand later moves both to the tapped tab.
            var  result = new List<MineWorkTitleShowModel>();
            var model00 = new MineWorkTitleShowModel
            {
                Index = 0,
                Title = AppResource.PendingApproval,
                Color = "#41A0FF",
                IsShowDownLine = true
            };
            result.Add(model00);

            var model01 = new MineWorkTitleShowModel
            {
                Index = 1,
                Title = AppResource.ToBeReport,
                Color = "#333333"
            };
            result.Add(model01);

            var model02 = new MineWorkTitleShowModel
            {
                Index = 2,
                Title = AppResource.ToBeCommented,
                Color = "#333333",
            };
            result.Add(model02);

            var model03 = new MineWorkTitleShowModel
            {
                Index = 3,
                Title = AppResource.Mine_Follow,
                Color = "#333333",
            };
            result.Add(model03);
            this.WorkTitleArray = result;
        }

        private async void StartWebRequest(bool upSlide = false) 
        {
            // Guards against overlapping loads; a search or refresh while a load runs is dropped,
            // not queued. A tab change is picked up when the running load returns.
            if (this.isReadDataing == true)
            {
                return;
            }

            this.isReadDataing = true;
            if (this._companyModel == null)
            {
                // Fetched only when no company is set yet; later loads reuse the stored one.
                this._companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
            }
            var queryParams = new MyWorkParamModel
            {
                WorkType = (MyWorkType)this._selIndex,
                SearchText = this._searchStr,
                UpSlide = upSlide,
                PageDate = DateTime.MinValue
            };
            // Paging uses the date of the last shown item as the cursor; the first page sends
            // DateTime.MinValue.
            if (upSlide && this.ContentArray.Count > 0)
            {
                var nMineWorkCellModel = this.ContentArray[this.ContentArray.Count - 1];
                queryParams.PageDate = nMineWorkCellModel.Date;
            }
            var dataResult = await MineNetService.GetMyWorkList(this._companyModel,
                                                                queryParams);
            // If the tab changed while the request was awaited, the result belongs to the old tab.
            // It is thrown away, the guard is released so the new call is not blocked, and the
            // load restarts with the current tab.
            if (queryParams.WorkType != (MyWorkType)this._selIndex)
            {
                this.isReadDataing = false;
                this.StartWebRequest();
                return;
            }
            if (dataResult != null)
            {
                // Updated on first-page loads too, so a short first page can end paging straight
                // away.
                this._isReadOver = dataResult.ReadOver;
                var datas = new List<MineWorkCellModel>();
                // Loading more keeps the current rows and appends; any other load replaces the
                // list.
                if(upSlide)
                {
                    // Keeps the shown rows first, so new rows follow them in server order.
                    datas.AddRange(this.ContentArray);
                }
                foreach (var value in dataResult.Result)
                {
                    var oWork = new MineWorkCellModel
                    {
                        DocEntry = value.DocEntry,
                        OrderType = value.OrderType,
                        FormID = value.FormID,
                    };
                    oWork.Title = value.Title;
                    // A server icon path is turned into a full address for this company. A null
                    // path skips this and falls through to the default image below.
                    var imageURL = value.IconUrl != null ? URLCategory.URLAddress(value.IconUrl,  this._companyModel) : null;

                    // Without an icon URL from the server, a default image is picked from order
                    // type and form.
                    if (String.IsNullOrEmpty(imageURL))
                    {
                        oWork.IconName = OAIconService.GetDefaultImageName("", TORNERIA.EntityModel.Enums.TeamWork.ModuleType.OA, value.OrderType, value.FormID, "0");
                    }
                    else
                    {
                        oWork.IconName = imageURL;
                    }
                    oWork.UserName = value.UserName;
                    oWork.RichTextModel = new OARichTextModel { Content = value.Content, At = value.At };
                    oWork.Content = value.Content;
                    // Time holds only the display text, while Date keeps the raw value that the
                    // next page request uses as its cursor.
                    oWork.Time = TimeTypeHelper.ChangeTimeToWeChatFormat(value.Date);
                    oWork.Date = value.Date;
                    datas.Add(oWork);
                }
                this.ContentArray = datas;
            }

            // Reached also when the result is null, so the spinner and the load guard are always
            // released.
            this.IsRefreshingEx = false;
            // Released last, after ContentArray is set, so a load started from the new list sees
            // the updated rows.
            this.isReadDataing = false;
        }
        /// <summary>
        /// Copies the first four per-category counts of each result entry onto the tab titles in
        /// order; fewer items leave the remaining tabs as they were.
        /// </summary>
        private async void GetWorkCount()
        {
            //数量刷新
            var dataResult = await MineNetService.GetMyWorkCount(this._companyModel);
            // Each result item writes to the same four tabs, so when there are several items the
            // last one's counts remain. A null result leaves every tab as it was.
            if (dataResult != null)
            {
                foreach (var item in dataResult.Result)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (i >= item.Items.Count)
                        {
                            break;
                        }
                        var nLookUserWorkCountItemModel = item.Items[i];
                        var nMineWorkTitleShowModel = this.WorkTitleArray[i];
                        nMineWorkTitleShowModel.Number = nLookUserWorkCountItemModel.Count.ToString() ?? "";
                        // For example, counts of 3 and 0 give tab 0 the text "3" with its number
                        // shown, and tab 1 the text "0" with its number hidden.
                        nMineWorkTitleShowModel.IsShowNumber = nLookUserWorkCountItemModel.Count > 0 ? true : false;
                    }
                }
            }           
        }

        public Command DownRefreshCommand
        {
            get
            {
                return new Command(t =>
                {
                    // If a load is already running, the list reload is dropped by its guard. The
                    // count request has no guard and runs anyway, alongside it.
                    this.StartWebRequest();
                    this.GetWorkCount();
                });
            }
        }

        public Command UpRefreshCommand
        {
            get
            {
                return new Command(t =>
                {
                    if (this._isReadOver == true)
                    {
                        return;
                    }
                    // The command argument is the index of the row that appeared; only the last
                    // row, e.g. 19 of 20, triggers the next page.
                    if ((int)t != this.ContentArray.Count - 1)
                    {
                        return;
                    }
                    // Passing true makes the last row's date the cursor, and the next page is
                    // appended to the current rows.
                    this.StartWebRequest(true);
                });
            }
        }

        private Boolean _isRefreshing;
        public Boolean IsRefreshingEx
        {
            get => this._isRefreshing;
            set => this.SetProperty(ref this._isRefreshing, value);
        }

        /// <summary>
        /// Kept between loads, so paging, refresh and tab changes keep filtering by the last
        /// search. A search argument that is not a string clears it to empty.
        /// </summary>
        private String _searchStr = "";
        public Command SearchCommand
        {
            get
            {
                return new Command(t =>
                {
                    var tagetStr = "";
                    if (t is String tagStr)
                    {
                        tagetStr = tagStr;
                    }
                    this._searchStr = tagetStr;
                    this.StartWebRequest();
                    return;
                });
            }
        }

        public Command WorkTitleCommand
        {
            get
            {
                return new Command(t =>
                {
                    if (t is MineWorkTitleShowModel title)
                    {
                        // Tapping the current tab does nothing, so its list is not reloaded.
                        if (title.Index == this._selIndex)
                        {
                            return;
                        }
                        // Stored before the recolor loop and the load, because both read the new
                        // index.
                        this._selIndex = title.Index;

                        foreach (var item in this.WorkTitleArray)
                        {
                            item.Color = this._selIndex == item.Index ? "#41A0FF" : "#333333";
                            item.IsShowDownLine = this._selIndex == item.Index ? true : false;
                        }
                        // Cleared before loading so the next load starts from the first page and a
                        // stale end-of-list flag cannot block paging.
                        this.ContentArray = new List<MineWorkCellModel> { };
                        this._isReadOver = false;
                        this.StartWebRequest();
                    }
                });
            }
        }


        public Command SelectItemCommand
        {
            get
            {
                return new Command(async t =>
                {
                    if (t is MineWorkCellModel oMineWorkCellModel)
                    {
                        // Only order type and doc entry identify the bill. The title is passed as
                        // the second list item, after the model.
                        var nOABaseModel = new OABaseModel
                        {
                            OrderType = oMineWorkCellModel.OrderType,
                            DocEntry = oMineWorkCellModel.DocEntry
                        };
                        var nTitle = oMineWorkCellModel.Title;
                        await this.AsyncNavigatonTo("OABillDetailPage", new List<object> { nOABaseModel, nTitle });
                    }
                });
            }
        }

        public Command DownArrowCommand
        {
            get
            {
                return new Command(async t =>
                {
                    var cellModels = new List<SAPDialogPopModel> { };
                    var companyArray = await CompanyService.GetAllCompanyAsync();
                    var nums = companyArray.Count;
                    for (int i = 0; i < nums; i++)
                    {
                        var company = companyArray[i];
                        // Each cell carries its position and first/last flags for drawing.
                        // isSelected marks the company now shown, and the company ID travels as
                        // text in AssitantStr.
                        var value = new SAPDialogPopModel
                        {
                            TemplateName = "Dialog_Choose_Company_Cell",
                            IconName = String.IsNullOrEmpty(company.IconUrl) ? "contact_home_companydefault.png" : company.IconUrl,
                            Content = company.Name,
                            IsFirstCell = i == 0 ? true : false,
                            IsLastCell = i + 1 == nums ? true : false,
                            LocIndex = i,
                            AssitantStr = company.ID.ToString() ?? "",
                            isSelected = company.ID == this._companyModel.ID ? true : false
                        };
                        cellModels.Add(value);
                    }

                    // 构造弹出菜单对象集合	 
                    var nDialogParameters = new DialogParameters 
                    {
                        { "Xoffset" , 20},
                        { "Content", cellModels },
                    };

                    // Xoffset and Content are the keys the dialog page reads; the chosen cell
                    // comes back under "Result", and a dismissal without one leaves the company
                    // unchanged.
                    this._dialogService.ShowDialog("SAPPopChooseDialogPage", nDialogParameters, async dialogResult =>
                    {
                        if (dialogResult != null)
                        {
                            // The dialog hands back the chosen cell. A result without a cell
                            // leaves the company and the list unchanged.
                            var result = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
                            if (result != null)
                            {
                                // The ID comes back through AssitantStr; for example, company 12
                                // becomes "12" and int.Parse turns it back into 12 before the
                                // company is fetched again.
                                this._companyModel = await CompanyService.GetCompanyAsync(int.Parse(result.AssitantStr));
                                this.SubTitle = this._companyModel.Name;
                                // Stored globally so later screens and a reload without a company
                                // use the new choice.
                                EnvironmentService.CompanyID = this._companyModel.ID;
                                // Both the list and the counts reload for the new company. The
                                // selected tab and the search text are kept, and a first-page load
                                // replaces the old rows.
                                this.StartWebRequest();
                                this.GetWorkCount();
                            }
                        }
                    });
                });
            }
        }
    }
}
