/*
 * View model for a detail page about one master-data record (user, customer, contact, project,
 * department or role), showing a header and a row of tabs that each host a sub-page. Navigation
 * hands in an OAMasterTransModel through NavigationTransParams, which stores it and starts two
 * unawaited async setups. ConfigHeadInfo fills the header, and for customers it also fetches the
 * address and follow state. ConfigItemNameInfo builds the tab list and shows the first tab. After
 * that, PageSelCommand moves locIndex and ChagePageAction swaps the visible tab, while the follow
 * and detail commands act on the same stored record.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Business.OA.Follow.DB;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.MasterData
{
    public class OAMasterDataPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Tab configurations in display order. ConfigItemNameInfo sets each item's Index to its
        /// position. The field stays null until that method finishes, and ChagePageAction does
        /// nothing while it is null or empty.
        /// </summary>
        List<TabPageConfigModel> _contentArray;
        /// <summary>
        /// Position of the selected tab, shared by _contentArray and ItemNameArray. It starts at 0
        /// so that it matches the first title, which ConfigItemNameInfo colors as selected.
        /// </summary>
        int locIndex = 0;

        /// <summary>
        /// Set only in NavigationTransParams. Every other method reads it without a null check, so
        /// they all require that navigation delivered an OAMasterTransModel first.
        /// </summary>
        OAMasterTransModel _masterModel;

        TabPageConfigModel _configModel;
        List<OAMasterTitleModel> _itemList;

        TORNERIA.Mobile.Core.Models.Storage.UserModel _userModel;
        bool _userInfoIsVisible;
        bool _projectHeadIsVisible;
        OAMasterPageHeadShowModel _headShowModel;
        Thickness _masterPagePadding = new Thickness(0, 0, 0, 0);
        List<UnionRelatModel> _unionRelatList;
        List<TabPageConfigModel> _pageConfigList;

        public OAMasterDataPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        /// <summary>
        /// On Android the page is moved up 40 units through a negative top padding. Parameters of
        /// any other type are ignored, so no header or tabs are built.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (Device.RuntimePlatform == "Android")
            {
                MasterPagePadding = new Thickness(0, -40, 0, 0);
            }

            if (parameters is OAMasterTransModel model)
            {
                _masterModel = model;
                // Both calls are async void and are not awaited. They run side by side, and this
                // method returns before the header or the tabs are ready.
                ConfigHeadInfo();
                ConfigItemNameInfo();
            }
        }
        #region Properties
        public TabPageConfigModel PageConfigModel
        {
            get => this._configModel;
            set => SetProperty(ref this._configModel, value);
        }
        public List<OAMasterTitleModel> ItemNameArray
        {
            get => this._itemList;
            set => SetProperty(ref this._itemList, value);
        }
        public TORNERIA.Mobile.Core.Models.Storage.UserModel UserHeadInfo
        {
            get => _userModel;
            set => SetProperty(ref _userModel, value);
        }

        public Thickness MasterPagePadding
        {
            get => _masterPagePadding;
            set => SetProperty(ref _masterPagePadding, value);
        }
        /// <summary>
        /// The getter asks the base class for its weak reference. The setter ignores the value and
        /// only raises a change notification.
        /// </summary>
        public WeakReference<SAPCallBackBaseModel> CurNavigationService
        {
            get => this.GetCurWeakIndex();
            set => this.RaisePropertyChanged();
        }

        /// <summary>
        /// ConfigHeadInfo sets this together with ProjectHeadIsVisible so that exactly one header
        /// shows. For type All neither is set and both stay false.
        /// </summary>
        public bool UserHeadIsVisible
        {
            get
            {
                return this._userInfoIsVisible;
            }
            set => SetProperty(ref _userInfoIsVisible, value);
        }
        public bool ProjectHeadIsVisible
        {
            get
            {
                return this._projectHeadIsVisible;
            }
            set => SetProperty(ref _projectHeadIsVisible, value);
        }

        public OAMasterPageHeadShowModel HeadShowModel
        {
            get => this._headShowModel;
            set => SetProperty(ref this._headShowModel, value);
        }

        public List<UnionRelatModel> UnionRelatList
        {
            get => _unionRelatList;
            set => SetProperty(ref _unionRelatList, value);
        }

        public List<TabPageConfigModel> PageConfigList
        {
            get => _pageConfigList;
            set => SetProperty(ref _pageConfigList, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each read of a command property returns a new Command instance.
        /// </summary>
        public Command BackCommand
        {
            get
            {
                return new Command(async (t) =>
                {
                    await base.AsyncGoBack();
                });
            }
        }
        public Command SeeDetailInfoCommand
        {
            get
            {
                return new Command((t) =>
                {
                    SeeDetailInfo();
                });
            }
        }
        public Command ConcernInfoCommand
        {
            get
            {
                return new Command((t) =>
                {
                    ConcernCurInfo();
                });
            }
        }
        /// <summary>
        /// Re-tapping the selected tab does nothing. Example: with four tabs and tab 0 selected,
        /// tapping tab 2 sets locIndex to 2, colors title 2 SAPBlue and the rest SAPBlack, then
        /// shows _contentArray[2].
        /// </summary>
        public Command PageSelCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is OAMasterTitleModel model)
                    {
                        if (model.Index == this.locIndex)
                        {
                            return;
                        }
                        
                        this.locIndex = model.Index;

                        foreach (var item in this.ItemNameArray)
                        {
                            item.TextColor = item.Index == this.locIndex ? (Color)Application.Current.Resources["SAPBlue"] : (Color)Application.Current.Resources["SAPBlack"];
                        }

                        // Called without an argument, so the tab is taken from _contentArray at
                        // the new locIndex.
                        this.ChagePageAction();
                    }
                });
            }
        }
        #endregion
        #region 初始化数据
        /// <summary>
        /// Chooses the header by record type. For a user, AroundValue is parsed as an integer code,
        /// the user is loaded, and the page title becomes the user name. Every other type builds a
        /// HeadShowModel. Customers place the name at y 103 and the others at y 133. Only customers
        /// show a location. Customers and contacts show the follow button, and only contacts show
        /// contact details.
        /// </summary>
        private async void ConfigHeadInfo()
        {
            if (this._masterModel.Type == OAMasterDataTypeEnum.User)
            {
                // int.Parse throws a FormatException if AroundValue is not numeric.
                int temp_Syscode = int.Parse(this._masterModel.AroundValue);
                this.UserHeadInfo = await UserService.GetUserAsync(this._masterModel.CompanyModel, temp_Syscode);
                this.UserHeadIsVisible = true;
                this.ProjectHeadIsVisible = false;

                Console.WriteLine("UserHeadIsVisible is " + UserHeadIsVisible);

                this.Title = this.UserHeadInfo.UserName;
            }
            else if (this._masterModel.Type == OAMasterDataTypeEnum.Customer)
            {
                // Location starts as the no-address text and ConcernStr as the follow label.
                // UpdateOfWebReqeust may replace both once the server answers.
                this.HeadShowModel = new OAMasterPageHeadShowModel()
                {
                    Title = AppResource.Customer,
                    Name = this._masterModel.Name,
                    NameBounds = new Rectangle(20, 103, 1, 30),
                    LocationIsVisible = true,
                    Location = AppResource.No_Address,
                    ConcernIsVisible = true,
                    ConcernStr = "+ " + AppResource.Concern,
                    ContactIsVisible = false
                };

                this.UserHeadIsVisible = false;
                this.ProjectHeadIsVisible = true;

                // Not awaited, so the header first appears with its placeholder values.
                UpdateOfWebReqeust();
            }
            else if (this._masterModel.Type == OAMasterDataTypeEnum.Contact)
            {
                this.HeadShowModel = new OAMasterPageHeadShowModel()
                {
                    Title = AppResource.Contact,
                    Name = this._masterModel.Name,
                    NameBounds = new Rectangle(20, 133, 1, 30),
                    LocationIsVisible = false,
                    ConcernIsVisible = true,
                    ConcernStr = "+ " + AppResource.Concern,
                    ContactIsVisible = true
                };

                this.UserHeadIsVisible = false;
                this.ProjectHeadIsVisible = true;
            }
            else if (this._masterModel.Type == OAMasterDataTypeEnum.Project)
            {
                this.HeadShowModel = new OAMasterPageHeadShowModel()
                {
                    Title = AppResource.Project,
                    Name = this._masterModel.Name,
                    NameBounds = new Rectangle(20, 133, 1, 30),
                    LocationIsVisible = false,
                    ConcernIsVisible = false,
                    ContactIsVisible = false
                };

                this.UserHeadIsVisible = false;
                this.ProjectHeadIsVisible = true;
            }
            else if (this._masterModel.Type == OAMasterDataTypeEnum.Dept)
            {
                this.HeadShowModel = new OAMasterPageHeadShowModel()
                {
                    Title = AppResource.Dept,
                    Name = this._masterModel.Name,
                    NameBounds = new Rectangle(20, 133, 1, 30),
                    LocationIsVisible = false,
                    ConcernIsVisible = false,
                    ContactIsVisible = false
                };

                this.UserHeadIsVisible = false;
                this.ProjectHeadIsVisible = true;
            }
            else if (this._masterModel.Type == OAMasterDataTypeEnum.Role)
            {
                this.HeadShowModel = new OAMasterPageHeadShowModel()
                {
                    Title = AppResource.Role,
                    Name = this._masterModel.Name,
                    NameBounds = new Rectangle(20, 133, 1, 30),
                    LocationIsVisible = false,
                    ConcernIsVisible = false,
                    ContactIsVisible = false
                };

                this.UserHeadIsVisible = false;
                this.ProjectHeadIsVisible = true;
            }
        }

        /// <summary>
        /// Loads the business partner's home data using AroundValue as the key. If the result is
        /// null, the placeholders stay. The address replaces the placeholder only when it is
        /// non-empty. ConcernStr becomes the cancel label when the record is already followed, and
        /// this text is the state that ConcernCurInfo later reads back.
        /// </summary>
        private async void UpdateOfWebReqeust()
        {
            if (this._masterModel.Type == OAMasterDataTypeEnum.Customer)
            {
                LookHomeBPartnerInfoModel tempObject = await OAService.MasterDataBPartnerHomeAsync(this._masterModel.CompanyModel, this._masterModel.AroundValue, false);

                if (tempObject != null)
                {
                    if (!String.IsNullOrEmpty(tempObject.LocAddress))
                    {
                        this.HeadShowModel.Location = tempObject.LocAddress;
                    }

                    this.HeadShowModel.ConcernStr = tempObject.IsConcern ? AppResource.Cancel_Concern : "+ " + AppResource.Concern;

                }
            }
        }
        /// <summary>
        /// With no argument, shows the tab at locIndex. With an argument, it replaces the current
        /// tab only when the Index values differ. Every call shown passes no argument.
        /// </summary>
        private void ChagePageAction(TabPageConfigModel configModel = null)
        {
            if (this._contentArray == null || this._contentArray.Count == 0)
            {
                return;
            }


            if (configModel == null)
            {
                this.PageConfigModel = this._contentArray[this.locIndex];
                return;
            }
            else
            {
                if (this.PageConfigModel.Index != configModel.Index)
                {
                    this.PageConfigModel = configModel;
                }
            }
        }
        /// <summary>
        /// Customers first get the share-users tab and then the contacts tab, at indexes 0 and 1.
        /// Each OA module from the teamwork layout follows, except TodayData. Example: a customer
        /// whose layout has three OA modules, one of them TodayData, ends up with four tabs,
        /// indexed 0 to 3.
        /// </summary>
        private async void ConfigItemNameInfo()
        {
            List<TabPageConfigModel> tempArray = new List<TabPageConfigModel>();

            if (this._masterModel.Type == OAMasterDataTypeEnum.Customer)
            {
                tempArray.Add(GetShareUsersPageConfig());
                tempArray.Add(GetContactPageConfig());

            }


            // If the layout lists no modules, only the fixed customer tabs remain. For other types
            // the list is then empty and nothing is shown.
            List<MobileMoudleItemModel> temparay = (await ApplicationService.GetTeamworkUserLayout(_masterModel.CompanyModel)).moudleList;
            if (temparay != null)
            {
                foreach (var item in temparay)
                {
                    if (item.OAOrderType != TORNERIA.EntityModel.Enums.OA.OAOrderType.TodayData && item.ModuleType == TORNERIA.EntityModel.Enums.TeamWork.ModuleType.OAMoudle)
                    {
                        tempArray.Add(GetPageConfig(item));
                    }
                }
            }

            this._contentArray = tempArray;

            int count = this._contentArray.Count;

            List<OAMasterTitleModel> _masterTitleList = new List<OAMasterTitleModel>();
            for (int i = 0; i < count; i++)
            {
                var item = this._contentArray[i];
                // The Index is written back into the configuration so that it agrees with the
                // title's Index and with the comparison in ChagePageAction.
                item.Index = i;
                var tempOABanner = new OAMasterTitleModel()
                {
                    Content = item.Title,
                    Index = i,
                    TextColor = i == 0 ? (Color)Application.Current.Resources["SAPBlue"] : (Color)Application.Current.Resources["SAPBlack"]
                };
                _masterTitleList.Add(tempOABanner);
            }
            this.ItemNameArray = _masterTitleList;
            this.PageConfigList = _contentArray;
            // Runs after _contentArray is assigned, so the guard in ChagePageAction passes
            // whenever at least one tab exists.
            this.ChagePageAction();
        }
        #endregion
        #region 获取list对应页面
        /// <summary>
        /// Contact list tab limited to the customer whose CardCode is AroundValue, passed with
        /// IsSelModel set to false.
        /// </summary>
        private TabPageConfigModel GetContactPageConfig()
        {
            var param = new OACRMParamsModel()
            {
                Company = this._masterModel.CompanyModel,
                IsSelModel = false,
                CardCode = this._masterModel.AroundValue
            };
            return new TabPageConfigModel()
            {
                PageName = "OAContactListPage",
                Title = AppResource.Contact,
                TransParams = param
            };
        }
        /// <summary>
        /// Share tab that receives the whole master model as its parameter.
        /// </summary>
        private TabPageConfigModel GetShareUsersPageConfig()
        {
            return new TabPageConfigModel()
            {
                PageName = "OAMasterSharePage",
                Title = AppResource.EnjoyTogether,
                TransParams = _masterModel
            };
        }
        /// <summary>
        /// Builds parameters for a bill list with the search bar hidden, titled and ordered by the
        /// layout module. A user record filters by TargetUserSign, parsed from AroundValue. Other
        /// types, except All, filter by AroundType, the enum's integer value, together with
        /// AroundValue. For All no filter is added.
        /// </summary>
        private TabPageConfigModel GetPageConfig(MobileMoudleItemModel layoutModel)
        {
            var param = new OAListParamsModel();

            param.Company = this._masterModel.CompanyModel;

            param.Title = layoutModel.ModuleName;
            param.ShowSearchBar = false;
            param.OrderType = layoutModel.OAOrderType;
            if (this._masterModel.Type == OAMasterDataTypeEnum.User)
            {
                param.TargetUserSign = int.Parse(_masterModel.AroundValue);
            }
            else if (this._masterModel.Type != OAMasterDataTypeEnum.All)
            {
                param.AroundType = (int)this._masterModel.Type;
                param.AroundValue = this._masterModel.AroundValue;
            }

            return new TabPageConfigModel()
            {
                PageName = "OABillListPage",
                Title = param.Title,
                TransParams = param
            };
        }
        #endregion
        #region 关注&&查看详情
        /// <summary>
        /// Toggles the follow state of a customer or contact on the server. The object type is
        /// 21400 for customers and 21020 for every other type. DocEntry is parsed from AroundValue
        /// only for contacts and is 0 otherwise, while DocCode is always AroundValue.
        /// </summary>
        private async void ConcernCurInfo()
        {
            Core.Helpers.ToastHelper.ShowLoading(AppResource.UpLoading + ".....");
            var concernModel = new ConcernModel()
            {
                ObjType = _masterModel.Type == OAMasterDataTypeEnum.Customer ? 21400 : 21020,
                DocEntry = _masterModel.Type == OAMasterDataTypeEnum.Contact ? int.Parse(this._masterModel.AroundValue) : 0,
                DocCode = this._masterModel.AroundValue
            };

            // The direction comes from the current label. Example: if the label is "+" plus the
            // follow text, it does not contain the cancel label, so 1 is sent, and on success the
            // label becomes the cancel label. Otherwise 0 is sent to unfollow.
            bool isconcernAction = !this.HeadShowModel.ConcernStr.Contains(AppResource.Cancel_Concern);

            string showStr = isconcernAction ? AppResource.Cancel_Concern : "+ " + AppResource.Concern;
            (bool isSuccess, _) = await OAService.OAConcern(_masterModel.CompanyModel, isconcernAction ? 1: 0, concernModel);
            Core.Helpers.ToastHelper.HideLoading();

            // On failure only the loading indicator is hidden, and the label keeps its old text,
            // so the next tap tries the same action again.
            if (isSuccess)
            {
                this.HeadShowModel.ConcernStr = showStr;
                Core.Helpers.ToastHelper.ShowToastMessage(isconcernAction ? AppResource.Concern_Success : AppResource.Cancel_Concern_Success);
            }
        }
        /// <summary>
        /// Opens a detail page chosen by record type. Customers, contacts and projects pass the
        /// master model itself to their pages. A department gets a structure view whose data source
        /// is its name and AroundValue. A role parses AroundValue into RoleID. A user is loaded
        /// again by parsed code, and the loaded user is passed on. Type All does nothing.
        /// </summary>
        private async void SeeDetailInfo()
        {
            switch (this._masterModel.Type)
            {
                case OAMasterDataTypeEnum.Customer:
                    {
                        await this.AsyncNavigatonTo("OAManualAddCustomerPage", this._masterModel);
                    }
                    break;
                case OAMasterDataTypeEnum.Contact:
                    {
                        await this.AsyncNavigatonTo("OAManualAddContactPage", this._masterModel);
                    }
                    break;
                case OAMasterDataTypeEnum.Project:
                    {
                        await this.AsyncNavigatonTo("OAAddProjectPage", this._masterModel);
                    }
                    break;
                case OAMasterDataTypeEnum.Dept:
                    {
                        SelStructTransModel deptModel = new SelStructTransModel()
                        {
                            Company = this._masterModel.CompanyModel,
                            Type = SelStructTransTypeEnum.Department,
                            IsInShowModel = true,
                            Title = this._masterModel.Name
                        };
                        deptModel.AddDeptDataSource(this._masterModel.Name, this._masterModel.AroundValue);
                        await this.AsyncNavigatonTo("CompanyStructPage", deptModel);
                    }
                    break;
                case OAMasterDataTypeEnum.Role:
                    {
                        SelStructTransModel roleModel = new SelStructTransModel()
                        {
                            Company = this._masterModel.CompanyModel,
                            Type = SelStructTransTypeEnum.Role,
                            IsInShowModel = true,
                            Title = this._masterModel.Name
                        };
                        roleModel.RoleID = int.Parse(this._masterModel.AroundValue);

                        await this.AsyncNavigatonTo("CompanyStructPage", roleModel);
                    }
                    break;
                case OAMasterDataTypeEnum.User:
                    {
                        int nocode = int.Parse(this._masterModel.AroundValue);
                        var user = await UserService.GetUserAsync(this._masterModel.CompanyModel, nocode);
                        await this.AsyncNavigatonTo("OAUserInfoPage", user);
                    }
                    break;
                case OAMasterDataTypeEnum.All:
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
