/*
 * Drives a page that browses a company's contact structure: departments, roles and contact groups.
 * NavigationTransParams either wraps an incoming CompanyModel in a fresh SelStructTransModel or
 * adopts a SelStructTransModel handed over by a previous page. In both cases UpdateInfo then
 * rebuilds the title, the department path and the item list from that shared model. Tapping an
 * item opens a user's detail page, drills into a department by changing the same model and
 * reloading in place, or pushes another instance of this page with a new SelStructTransModel built
 * from the current one. Tapping the department path goes back, resets to the contact list, or
 * trims the path through SubDeptDataSource, and the page reloads afterwards.
 */
using Prism.Navigation;
using TORNERIA.EntityModel.BaseData.Look;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.AddressList;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.AddressList.CompanyStruct
{
    public class CompanyStructPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Holds the current view state. UpdateInfo reads its Type, title and department path, and
        /// the tap handlers change them in place.
        /// </summary>
        private SelStructTransModel _structModel;
        private CompanyModel _companyModel;

        private ObservableCollection<SAPGroupArrayModel> _totalItemSource;
        public ObservableCollection<SAPGroupArrayModel> TotalItemSource
        {
            get { return _totalItemSource; }
            set { SetProperty(ref _totalItemSource, value); }
        }

        /// <summary>
        /// The handlers clear this whenever the department level changes. UpdateInfo is called
        /// there without a search string, so clearing it keeps the box matching the unfiltered
        /// list.
        /// </summary>
        private string _searchText = "";
        public string SearchText
        {
            get { return _searchText; }
            set { SetProperty(ref _searchText, value); }
        }

        /// <summary>
        /// Holds the department path shown above the list. UpdateInfo refills it from _structModel,
        /// and its last entry supplies the department code used to load items.
        /// </summary>
        private List<CompanyStructStructNameModel> _deptColloectionData;
        public List<CompanyStructStructNameModel> DeptColloectionData
        {
            get { return _deptColloectionData; }
            set { SetProperty(ref _deptColloectionData, value); }
        }

        private bool _isShowDeptCollectionView = false;
        public bool IsShowDeptCollectionView
        {
            get { return _isShowDeptCollectionView; }
            set { SetProperty(ref _isShowDeptCollectionView, value); }
        }

        public CompanyStructPageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }

        /// <summary>
        /// A parameter that is neither a CompanyModel nor a SelStructTransModel is ignored, and
        /// _structModel keeps its previous value.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is CompanyModel model)
            {
                _companyModel = model;
                // A company that arrives directly starts in show mode as a contact list on the
                // department tab, titled with the company name.
                _structModel = new SelStructTransModel()
                {
                    IsInShowModel = true,
                    Company = _companyModel,
                    Type = SelStructTransTypeEnum.ContactList,
                    BarButtonIndex = TabBarsButtonEnum.Dept,
                    Title = model.Name
                };
                UpdateInfo();
            }
            else if (parameters is SelStructTransModel model2)
            {
                _structModel = model2;
                UpdateInfo();
            }
        }

        /// <summary>
        /// Callers don't await this, so they carry on before the new items arrive. blurString goes
        /// to ItemsArray as the search text, and the empty default loads the unfiltered list.
        /// </summary>
        private async void UpdateInfo(string blurString = "")
        {
            Title = _structModel.Title;
            SubTitle = _structModel.SubTitle;
            string deptCode = null;

            // The department path is shown only in Dept and ContactList modes.
            IsShowDeptCollectionView = _structModel?.Type == SelStructTransTypeEnum.Dept || _structModel?.Type == SelStructTransTypeEnum.ContactList;
            var tempArray = _structModel?.GetDeptCollectionList();
            if (tempArray != null)
            {
                // The result is copied into a new list, so the bound property gets its own
                // instance rather than the one _structModel returned.
                DeptColloectionData = new List<CompanyStructStructNameModel>(tempArray);
            }

            if (_structModel.Type == SelStructTransTypeEnum.ContactList || _structModel.Type == SelStructTransTypeEnum.Dept)
            {
                // Items are loaded for the deepest department. With a path of a root entry
                // followed by a sales department, the sales department's code is used. Other modes
                // leave deptCode null.
                deptCode = _structModel.GetDeptCollectionList()[_structModel.GetDeptCollectionList().Count - 1].Code;
            }

            TotalItemSource = await _structModel.ItemsArray(blurString, deptCode);
        }

        #region CMD

        public Command PerformSearchCommand
        {
            get
            {
                // The command parameter is the search text, and parameters that are not strings
                // are ignored.
                return new Command((object t) =>
                {
                    if (t is string searchText)
                    {
                        UpdateInfo(searchText);
                    }
                });
            }
        }

        public Command TotalSelectItemCommand
        {
            get { return new Command(TotalTableViewSelected); }
        }

        async void TotalTableViewSelected(object item)
        {
            // An unselected contact opens its detail page. A selected one falls into the switch
            // below, which has no case for it, so the tap does nothing.
            if (item is AddressListUserModel user && !user.IsSelected) //联系人到详情页去了
            {
                await AsyncNavigatonTo("OAUserInfoPage", user.ToUserModel(), false, false, true);
                return;
            }

            switch (item)
            {
                case CompanyStructStructTypeModel models:
                    {
                        switch (models.StructType)
                        {
                            case CompanyStructStructTypeEnum.ContactStruct: //按部门查看
                                {
                                    // Department browsing happens on this same page. The mode
                                    // changes, a root path entry with an empty code is added, and
                                    // the reload at the end of the case shows it.
                                    _structModel.Type = SelStructTransTypeEnum.Dept;
                                    _structModel.AddDeptDataSource(AppResource.CompanyStruct_Struct_See, "");
                                    SearchText = "";
                                }
                                break;
                            case CompanyStructStructTypeEnum.ContactRole:
                                {
                                    // Role and group views are pushed as new pages built from the
                                    // current model. The UpdateInfo below still runs on this page
                                    // once the navigation call returns.
                                    SelStructTransModel nextStructModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.Role);
                                    nextStructModel.Title = AppResource.CompanyStruct_Role_See;
                                    await AsyncNavigatonTo("CompanyStructPage", nextStructModel);
                                }
                                break;
                            case CompanyStructStructTypeEnum.ContactGroup:
                                {
                                    SelStructTransModel nextStructModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.ContactGroup);
                                    nextStructModel.Title = AppResource.CompanyStruct_Contact_See;
                                    await AsyncNavigatonTo("CompanyStructPage", nextStructModel);
                                }
                                break;
                        }
                        UpdateInfo();
                        return;
                    }
                // An already selected entry is ignored. Otherwise Dept, Role and Group are checked
                // in that order, and the first non-null one decides the action.
                case CompanyStructStructShowModel model:
                    {
                        if (model.IsSelected)
                        {
                            return;
                        }

                        if (model.Dept != null)
                        {
                            // Drilling into a department appends it to the path and reloads in
                            // place instead of pushing a new page.
                            _structModel.AddDeptDataSource(model.Dept.DeptName, model.Dept.DeptCode);
                            UpdateInfo();
                            SearchText = "";
                            return;
                        }

                        if (model.Role != null)
                        {
                            // The pushed page lists the contacts of this role, identified by
                            // RoleID.
                            SelStructTransModel transModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.RoleContactList);
                            transModel.RoleID = model.Role.RoleID;
                            await AsyncNavigatonTo("CompanyStructPage", transModel);
                            return;
                        }

                        if (model.Group != null)
                        {
                            // Group members are passed on as integer ids. int.Parse throws if any
                            // ObjValue is not a whole number, and the navigation then does not
                            // happen.
                            List<int> nums = new List<int>();
                            foreach (LookUserContactGroupItemModel gModel in model.Group.Items)
                            {
                                nums.Add(int.Parse(gModel.ObjValue));
                            }
                            SelStructTransModel userListModel = new SelStructTransModel(_structModel, SelStructTransTypeEnum.ContactGroupUserList);
                            userListModel.UserSignList = nums;
                            await AsyncNavigatonTo("CompanyStructPage", userListModel);
                            return;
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
        /// Path entries with the codes "-2" and "-1" act as controls rather than departments.
        /// </summary>
        public async void SelDeptNameBtnAction(object clickObject)
        {
            if (clickObject is CompanyStructStructNameModel model)
            {
                if (model.Code == "-2")
                {
                    // "-2" leaves the page without passing anything back.
                    var flag = await AsyncGoBack(null); //不用参数
                    return;
                }
                else if (model.Code == "-1")
                {
                    // "-1" resets the page to the contact list and then still reaches the
                    // SubDeptDataSource check below, so the page can reload twice.
                    _structModel.Type = SelStructTransTypeEnum.ContactList;
                    UpdateInfo();
                }

                if (_structModel.SubDeptDataSource((CompanyStructStructNameModel)clickObject))
                {
                    UpdateInfo();
                }
            }
        }

        #endregion

    }
}
