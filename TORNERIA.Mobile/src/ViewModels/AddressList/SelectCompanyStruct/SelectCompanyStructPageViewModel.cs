/*
 * Drives the selection variant of the company-structure page, where the user picks contacts
 * instead of only browsing. NavigationTransParams takes a SelStructTransModel and subscribes once
 * to CountryRegionSelectEvent unless the model is already subscribed or in show mode. It also
 * records the original mode, sets up single- or multi-choice labels, and loads recent contacts in
 * contact-list mode. UpdateInfo rebuilds the tabs, department path, items, all-choose label and
 * selection summary from the model, and it runs again after each tab switch, drill-down or bulk
 * selection. Deeper structure levels are pushed as new instances of this page, and confirming
 * publishes the event so that each subscribed ConfirmBtnAction goes back carrying the model.
 */
using Prism.Events;
using Prism.Navigation;
using TORNERIA.EntityModel.BaseData.Look;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MessageEvent.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.AddressList;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.AddressList.SelectCompanyStruct
{
    public class SelectCompanyStructPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Holds the mode, department path and selection state. Handlers change it and then call
        /// UpdateInfo so the page reflects the change.
        /// </summary>
        private SelStructTransModel _structModel;
        /// <summary>
        /// This is set only when this instance subscribes, so Destroy unsubscribes only in that
        /// case.
        /// </summary>
        private CountryRegionSelectEvent crEvent;
        IEventAggregator _eventAggregator;

        private string _controlTemplateName;
        public string ControlTemplateName
        {
            get { return _controlTemplateName; }
            set { SetProperty(ref _controlTemplateName, value); }
        }

        private bool _bottomViewIsVisible;
        public bool BottomViewIsVisible
        {
            get { return _bottomViewIsVisible; }
            set { SetProperty(ref _bottomViewIsVisible, value); }
        }

        /// <summary>
        /// Holds the summary of the current selection from GetSelectShowString. ViewWillAppear
        /// compares against it to detect changes.
        /// </summary>
        private string _showChooseValue = "";
        public string ShowChooseValue
        {
            get { return _showChooseValue; }
            set { SetProperty(ref _showChooseValue, value); }
        }

        /// <summary>
        /// Built once, in contact-list mode. TabBarsButtonAction indexes into it.
        /// </summary>
        private List<TabBarsButtonModel> _barButtonArray;
        public List<TabBarsButtonModel> BarButtonArray
        {
            get { return _barButtonArray; }
            set { SetProperty(ref _barButtonArray, value); }
        }

        private ObservableCollection<SAPGroupArrayModel> _totalItemSource;
        public ObservableCollection<SAPGroupArrayModel> TotalItemSource
        {
            get { return _totalItemSource; }
            set { SetProperty(ref _totalItemSource, value); }
        }

        private ObservableCollection<CompanyStructStructNameModel> _deptColloectionData;
        public ObservableCollection<CompanyStructStructNameModel> DeptColloectionData
        {
            get { return _deptColloectionData; }
            set { SetProperty(ref _deptColloectionData, value); }
        }

        /// <summary>
        /// Holds the text of the right navigation button. It reads Confirm in single choice; in
        /// multi choice it follows the model's AllChooseStatusStr, which NavRightBtnAction matches
        /// against.
        /// </summary>
        private string _allChooseString = "";
        public string AllChooseString
        {
            get { return _allChooseString; }
            set { SetProperty(ref _allChooseString, value); }
        }

        private bool _isShowDeptCollectionView = false;
        public bool IsShowDeptCollectionView
        {
            get { return _isShowDeptCollectionView; }
            set { SetProperty(ref _isShowDeptCollectionView, value); }
        }

        public SelectCompanyStructPageViewModel(INavigationService navigationService, IEventAggregator eventAggregator)
            : base(navigationService)
        {
            _eventAggregator = eventAggregator;
        }

        /// <summary>
        /// crEvent is null when this instance never subscribed, and the null-conditional call then
        /// does nothing.
        /// </summary>
        public override void Destroy()
        {
            crEvent?.Unsubscribe(ConfirmBtnAction);
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is SelStructTransModel)
            {
                _structModel = (SelStructTransModel)parameters;

                // Show-mode models never subscribe. The flag set on the model makes a second
                // arrival of the same model instance skip subscribing.
                if (!_structModel.IsEventAggregator && !_structModel.IsInShowModel)
                {
                    _structModel.IsEventAggregator = true;
                    crEvent = _eventAggregator.GetEvent<CountryRegionSelectEvent>(); //创建事件
                    // ThreadOption.UIThread makes ConfirmBtnAction run on the UI thread.
                    crEvent.Subscribe(ConfirmBtnAction, ThreadOption.UIThread);
                }

                // OriType is recorded only the first time, while it is still None, so later mode
                // changes keep the starting mode.
                if (_structModel.OriType == SelStructTransTypeEnum.None)
                {
                    _structModel.OriType = _structModel.Type;
                }

                // In single choice the right button always reads Confirm. In multi choice
                // UpdateInfo copies AllChooseStatusStr after each reload.
                if (_structModel.IsMultiChoose == false)
                {
                    AllChooseString = _structModel.AllChooseStatusStr = AppResource.Confirm;
                }

                // The bottom bar appears only for multi choice.
                BottomViewIsVisible = _structModel?.IsMultiChoose ?? false;

                UpdateInfo();
                // Recent contacts are fetched only in contact-list mode.
                if (_structModel.Type == SelStructTransTypeEnum.ContactList)
                {
                    GetRecentContactUser();
                }
            }
        }

        /// <summary>
        /// This runs only when returning to this page, not when arriving forward. The list reloads
        /// only if the selection summary changed in the meantime, for example while another page
        /// was on top.
        /// </summary>
        public override void ViewWillAppear(object parameters)
        {
            if (!IsNavFromPageDirection)
            {
                if (_structModel != null)
                {
                    string str = _structModel.GetSelectShowString();
                    if (ShowChooseValue != str)
                    {
                        UpdateInfo();
                    }
                }
            }
        }

        /// <summary>
        /// The list doubles as a marker: a non-null value means a fetch already happened or is
        /// running, so repeated calls skip it.
        /// </summary>
        private async void GetRecentContactUser()
        {
            if (_structModel.RecentCommentUserList != null)
            {
                return;
            }

            // The list is set to an empty list before the request, so a model without a company,
            // or a failed request, still counts as fetched.
            _structModel.RecentCommentUserList = new List<UserModel>();
            if (_structModel.Company == null)
            {
                return;
            }
            var result = await AddressListService.GetRecentContacts(_structModel.Company);
            // Only a successful call with a non-null Result replaces the list and triggers a
            // reload.
            if (result.Item1 && result.Item2.Result != null)
            {
                _structModel.RecentCommentUserList = AddressListService.ChangeRecentContactsToList(result.Item2);
                UpdateInfo();
            }
        }

        /// <summary>
        /// This method is async void and callers don't await it. Each call reads the model's
        /// current state and reassigns TotalItemSource when ItemsArray returns.
        /// </summary>
        async void UpdateInfo()
        {
            Title = _structModel.Title;
            SubTitle = _structModel.SubTitle;

            ControlTemplateName = _structModel?.ControlTemplateName;
            string deptCode = null;
            switch (_structModel.Type)
            {
                case SelStructTransTypeEnum.ContactList:
                    {
                        // Tabs are built only the first time, and later reloads keep the same
                        // array, so the indexes used by TabBarsButtonAction keep pointing at the
                        // same buttons.
                        if (BarButtonArray == null)
                        {
                            BarButtonArray = _structModel.BarButtonArray();
                        }
                    }
                    break;
                case SelStructTransTypeEnum.Struct:
                case SelStructTransTypeEnum.Dept:
                    {
                        IsShowDeptCollectionView = true;
                        DeptColloectionData = _structModel?.GetDeptCollectionList();
                        // Items come from the last entry of the department path, which is the
                        // deepest department.
                        deptCode = _structModel.GetDeptCollectionList()[_structModel.GetDeptCollectionList().Count - 1].Code;
                    }
                    break;
                default:
                    {
                        // Other modes hide the path and leave deptCode null.
                        IsShowDeptCollectionView = false;
                    }
                    break;
            }

            // This page never passes search text, so the full list is loaded.
            TotalItemSource = await _structModel.ItemsArray(null, deptCode);
            if (_structModel.IsMultiChoose == true)
            {
                AllChooseString = _structModel.AllChooseStatusStr;
            }

            ShowChooseValue = _structModel.GetSelectShowString();
        }

        #region CMD

        public Command TabBarsButtonCommand
        {
            get { return new Command(TabBarsButtonAction); }
        }

        /// <summary>
        /// The parameter must be a boxed int tab index, and any other type throws
        /// InvalidCastException when unboxed. For index 1, the second button's Type becomes
        /// BarButtonIndex before the reload.
        /// </summary>
        public void TabBarsButtonAction(object pObject)
        {
            Console.WriteLine("TabBarsButtonAction");
            int buttonIndex = (int)(pObject);
            TabBarsButtonModel model = BarButtonArray[buttonIndex];
            _structModel.BarButtonIndex = model.Type;
            UpdateInfo();
        }

        public Command TotalSelectItemCommand
        {
            get { return new Command(TotalTableViewSelected); }
        }

        /// <summary>
        /// Unlike the browsing page, every structure choice, including viewing by department, opens
        /// a new SelectCompanyStructPage. Drilling into a listed department still stays on this
        /// page.
        /// </summary>
        async void TotalTableViewSelected(object item)
        {
            switch (item)
            {
                case CompanyStructStructTypeModel models:
                    {
                        switch (models.StructType)
                        {
                            case CompanyStructStructTypeEnum.ContactStruct: //按部门查看
                                {
                                    SelStructTransModel nextStructModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.Dept);
                                    nextStructModel.Title = AppResource.CompanyStruct_Struct_See;
                                    await AsyncNavigatonTo("SelectCompanyStructPage", nextStructModel);
                                }
                                break;
                            case CompanyStructStructTypeEnum.ContactRole: //按职位查看
                                {
                                    SelStructTransModel nextStructModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.Role);
                                    nextStructModel.Title = AppResource.CompanyStruct_Role_See;
                                    await AsyncNavigatonTo("SelectCompanyStructPage", nextStructModel);
                                }
                                break;
                            case CompanyStructStructTypeEnum.ContactGroup:
                                {
                                    SelStructTransModel nextStructModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.ContactGroup);
                                    nextStructModel.Title = AppResource.CompanyStruct_Contact_See;
                                    await AsyncNavigatonTo("SelectCompanyStructPage", nextStructModel);
                                }
                                break;
                        }
                        // This runs after the navigation call for every structure type.
                        UpdateInfo();
                        return;
                    }
                case CompanyStructStructShowModel model:
                    {
                        // Entries already marked as selected are ignored.
                        if (model.IsSelected)
                        {
                            return;
                        }

                        if (model.Dept != null)
                        {
                            _structModel.AddDeptDataSource(model.Dept.DeptName, model.Dept.DeptCode);
                            UpdateInfo();
                            return;
                        }

                        if (model.Role != null)
                        {
                            SelStructTransModel transModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.RoleContactList);
                            transModel.RoleID = model.Role.RoleID;
                            await AsyncNavigatonTo("SelectCompanyStructPage", transModel);
                            return;
                        }

                        if (model.Group != null)
                        {
                            List<int> nums = new List<int>();
                            foreach (LookUserContactGroupItemModel gModel in model.Group.Items)
                            {
                                // int.Parse throws if an ObjValue is not a whole number, and the
                                // group page is then not opened.
                                nums.Add(int.Parse(gModel.ObjValue));
                            }
                            SelStructTransModel userListModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.ContactGroupUserList);
                            userListModel.UserSignList = nums;
                            await AsyncNavigatonTo("SelectCompanyStructPage", userListModel);
                            return;
                        }
                    }
                    break;
                case AddressListUserModel user:
                    {
                        // Tapping a contact row toggles its selection in the same way as its
                        // checkbox.
                        OnCheckBoxCheckedChanged(user);
                        break;
                    }
                case SelCommonUseModel commonUseModel:
                    {
                        // Common-use entries are toggled only for staff and contacts; other kinds
                        // do nothing.
                        if (commonUseModel.StructType == SelCompanyStructEnum.Staff || commonUseModel.StructType == SelCompanyStructEnum.Contact)
                        {
                            OnCheckBoxCheckedChanged(commonUseModel);
                        }
                    }
                    break;
            }
        }

        public Command SelDeptNameBtnCommand
        {
            get { return new Command(SelDeptNameBtnAction); }
        }

        /// <summary>
        /// This is a direct cast, so the parameter must be a CompanyStructStructNameModel. The page
        /// reloads only when SubDeptDataSource returns true.
        /// </summary>
        public void SelDeptNameBtnAction(object clickObject)
        {
            if (_structModel.SubDeptDataSource((CompanyStructStructNameModel)clickObject))
            {
                UpdateInfo();
            }
        }

        public Command CheckedChangedCommand
        {
            get { return new Command(OnCheckBoxCheckedChanged); }
        }

        /// <summary>
        /// Anything that is not a SelCompanyStructModel is ignored. The flag is flipped first and
        /// the new value is reported to the model. The summary and the all-choose label are then
        /// recomputed from the items currently shown.
        /// </summary>
        public void OnCheckBoxCheckedChanged(object sender)
        {
            if (sender is SelCompanyStructModel model)
            {
                model.IsSelected = !model.IsSelected;
                _structModel.CheckBoxCheckedChanged(sender, model.IsSelected);
                ShowChooseValue = _structModel.GetSelectShowString();
                AllChooseString = _structModel.CalIsAllChoose(TotalItemSource);
            }
        }

        public Command NavRightBtnCommand
        {
            get { return new Command(NavRightBtnAction); }
        }

        /// <summary>
        /// Acts on the model's AllChooseStatusStr. An empty string does nothing and Confirm
        /// publishes the selection event. The all-choose label selects every item in
        /// TotalItemSource and the cancel label clears them, and a reload then refreshes the label.
        /// </summary>
        public void NavRightBtnAction(object sender)
        {
            if (_structModel == null)
            {
                return;
            }

            if (_structModel.AllChooseStatusStr == "") //如果为"",就直接返回
            {
                return;
            }

            if (_structModel.AllChooseStatusStr == AppResource.Confirm)
            {
                // Publishing "" reaches every subscribed ConfirmBtnAction with a non-null payload,
                // so each subscriber goes back.
                _eventAggregator.GetEvent<CountryRegionSelectEvent>().Publish("");
                return;
            }

            if (_structModel.AllChooseStatusStr == AppResource.ALLChoose)
            {
                _structModel.AddOrClearStoreStatus(TotalItemSource, true);
            }
            else if (_structModel.AllChooseStatusStr == AppResource.CancellALLChoose)
            {
                _structModel.AddOrClearStoreStatus(TotalItemSource, false);
            }
            UpdateInfo();
        }

        public Command ConfirmBtnCommand
        {
            get { return new Command(ConfirmBtnAction); }
        }

        /// <summary>
        /// This method is both the CountryRegionSelectEvent handler and the confirm button action.
        /// A null argument is turned into a publish of "", and the event delivers "", which takes
        /// the go-back path below.
        /// </summary>
        public async void ConfirmBtnAction(object t)
        {
            if (t == null)
            {
                _eventAggregator.GetEvent<CountryRegionSelectEvent>().Publish("");
                return;
            }

            // The flag is cleared before the model travels back. If NavigationTransParams later
            // receives this model, it passes the subscription check and can subscribe again.
            _structModel.IsEventAggregator = false;
            var result = await AsyncGoBack(_structModel);
            Console.WriteLine(result);
        }

        #endregion

    }
}
