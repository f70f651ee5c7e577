/*
 * Builds the grouped rows of a company picker for users, departments, roles and contact groups,
 * and keeps a breadcrumb trail for department drill-down. ItemsArray fetches data through
 * UserService, DeptService, RoleService or AddressListService according to Type, shapes it into
 * SAPGroupArrayModel groups, then reapplies stored selections and works out the select-all label.
 * Selection reads and writes all go through a single SelLogicModel, created on first use or handed
 * over by the copy constructor. The breadcrumb methods edit one cached collection, and
 * SubDeptDataSource swaps that collection for a new instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using TORNERIA.EntityModel.BaseData.Look;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.AddressList;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Core.Models.AddressList
{
    /// <summary>
    /// Backs one page of the picker. Type selects which list ItemsArray builds, and selection state
    /// is kept in a SelLogicModel that pages made with the copy constructor share.
    /// </summary>
    public class SelStructTransModel
    {
        /// <summary>
        /// Cache of the text last produced by GetSelectShowString. It starts empty and is what
        /// GetCCUsersList hands back as showString.
        /// </summary>
        private string _sendRangeDesc = "";

        /// <summary>
        /// Backing field for LogicModel. The copy constructor can assign it straight from the
        /// parent, so the lazy getter never builds one from this page's own fields.
        /// </summary>
        private SelLogicModel _logicModel;

        /// <summary>
        /// Breadcrumb trail. It is null until GetDeptCollectionList or AddDeptDataSource creates
        /// it, and SubDeptDataSource expects it to exist already.
        /// </summary>
        private ObservableCollection<CompanyStructStructNameModel> _deptColloectionData;



        #region 基本参数字段

        /// <summary>
        /// Drives the switch in ItemsArray, the choice in ControlTemplateName and the special cases
        /// in CalIsAllChoose.
        /// </summary>
        public SelStructTransTypeEnum Type { get; set; }

        /// <summary>
        /// Passed on unchanged by the copy constructor, so every page in a drill-down sees the
        /// first page's type. When it is Sel_Users_ByStruct, the dept, role and role-user rows get
        /// a null selection template.
        /// </summary>
        public SelStructTransTypeEnum OriType { get; set; }

        /// <summary>
        /// Passed to every service call and copied into the logic model when that model is created.
        /// </summary>
        public CompanyModel Company { get; set; }

        /// <summary>
        /// Makes ItemsArray compute the select-all label, and is copied into the logic model at
        /// creation.
        /// </summary>
        public bool IsMultiChoose { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Throws if Company is null, unlike GetDeptCollectionList, which guards with
        /// Company?.Name.
        /// </summary>
        public string SubTitle
        {
            get { return Company.Name; }
        }

        /// <summary>
        /// Set only by CalIsAllChoose: the Confirm text in single-choose mode, empty on the
        /// common-use tab, and otherwise the cancel-all or select-all text.
        /// </summary>
        public string AllChooseStatusStr { get; set; } //全选 还是 取消全选

        /// <summary>
        /// Not read by this class; the copy constructor only carries it from parent to child.
        /// </summary>
        public bool IsEventAggregator { get; set; }

        /// <summary>
        /// Every type except Normal_Sel_Users shares the dept/role/contact template.
        /// </summary>
        public string ControlTemplateName
        {
            get
            {
                var templateName = "Sel_Normal_Users";
                if (Type != SelStructTransTypeEnum.Normal_Sel_Users)
                {
                    templateName = "Sel_DeptRoleContact";
                }

                return templateName;
            }
        }

        /// <summary>
        /// When true, ItemsArray passes null row templates and skips reapplying the selection. The
        /// copy constructor also stops sharing the logic model, and the breadcrumb starts with two
        /// entries.
        /// </summary>
        public bool IsInShowModel {get;set; }

        /// <summary>
        /// For Normal_Sel_Users it picks which tab ItemsArray builds; any value other than the two
        /// tab enums gives null.
        /// </summary>
        public TabBarsButtonEnum BarButtonIndex {get;set; }

        /// <summary>
        /// Read only by the Role_Sel_Users_ByRoleID case.
        /// </summary>
        public int RoleID { get; set; }

        /// <summary>
        /// Read only by the Sel_Users_ByUserSignList case, which resolves these ids through
        /// UserService.GetUserAsync.
        /// </summary>
        public List<int> UserSignList { get; set; }

        /// <summary>
        /// Read only by the Sel_Users_ByUserModelList case, which groups these users directly
        /// without a service fetch.
        /// </summary>
        public List<UserModel> UserModelList { get; set; }

        /// <summary>
        /// Used on the common-use tab. When it is null or empty, no recent-contacts group is added.
        /// </summary>
        public List<UserModel> RecentCommentUserList { get; set; }

        /// <summary>
        /// Initial selection handed to FillOriSelInfo once, when LogicModel is first built.
        /// </summary>
        public Dictionary<string, string> OriChoosedModelInfoDic { get; set; }

        /// <summary>
        /// Built lazily, so IsMultiChoose, Company and OriChoosedModelInfoDic have to be set before
        /// the first access. Values changed after that are not seen by the cached instance.
        /// </summary>
        private SelLogicModel LogicModel
        {
            get
            {
                if (_logicModel == null)
                {
                    _logicModel = new SelLogicModel { IsMultiChoose = this.IsMultiChoose, Company = this.Company };
                    _logicModel.FillOriSelInfo(OriChoosedModelInfoDic);
                }

                return _logicModel;
            }
        }

        #endregion

        #region GetMethod

        /// <summary>
        /// Returns a new two-tab list on each call, with common use selected first. The Type values
        /// match the BarButtonIndex values that ItemsArray and CalIsAllChoose check.
        /// </summary>
        public List<TabBarsButtonModel> BarButtonArray()
        {
            var commonUseBarModel = new TabBarsButtonModel
            {
                Title = AppResource.CommonUse,
                IsSelected = true,
                Type = TabBarsButtonEnum.SelStruct_Normal_Enum,
            };

            var colleagueModel = new TabBarsButtonModel
            {
                Title = AppResource.Colleague,
                IsSelected = false,
                Type = TabBarsButtonEnum.SelStruct_Colleague_Enum,
            };

            var barArray = new List<TabBarsButtonModel>
            {
                commonUseBarModel, 
                colleagueModel
            };

            return barArray;
        }

        /// <summary>
        /// Shortcut group for the common-use tab, with a blank header of height 1 and two rows,
        /// whole company and own department. The IsFirstCell and IsLastCell flags mark the group's
        /// ends.
        /// </summary>
        public SAPGroupArrayModel NormalConvenientData()
        {
            var groupInfo = new SAPGroupArrayModel
            {
                GroupTitle = "",
                GroupHigh = 1,
                GroupHeaderTemplateName = "GroupHeaderBlankCell",
            };

            var allCompanyModel = new SelCommonUseModel
            {
                TemplateName = "SingleTextCellSel",
                IsFirstCell = true,
                StructType = SelCompanyStructEnum.AllCompany,
                Title = AppResource.AllCompany,
            };

            var mineDeptModel = new SelCommonUseModel
            {
                TemplateName = "SingleTextCellSel",
                IsLastCell = true,
                StructType = SelCompanyStructEnum.MineDept ,
                Title = AppResource.MineDept ,
            };


            groupInfo.Add(allCompanyModel);
            groupInfo.Add(mineDeptModel);

            return groupInfo;
        }

        /// <summary>
        /// Three navigation rows (dept, role, contacts), each tagged with its StructType.
        /// ItemsArray puts this group ahead of the colleague and by-struct user lists.
        /// </summary>
        public SAPGroupArrayModel GetCompanyStructTypeArray()
        {
            var groupInfo = new SAPGroupArrayModel
            {
                GroupTitle = "",
                GroupHigh = 20,
                GroupHeaderTemplateName = "GroupHeaderBlankCell",
            };

            var deptItem = new CompanyStructStructTypeModel
            {
                TemplateName = "SingleTextCell",
                CellHigh = 46,
                StructType = CompanyStructStructTypeEnum.Dept_StructType,
                Content = AppResource.CompanyStruct_Struct_See,
                IsFirstCell = true
            };

            var roleItem = new CompanyStructStructTypeModel
            {
                TemplateName = "SingleTextCell",
                CellHigh = 46,
                StructType = CompanyStructStructTypeEnum.Role_StructType,
                Content = AppResource.CompanyStruct_Role_See,
            };

            var contactItem = new CompanyStructStructTypeModel
            {
                TemplateName = "SingleTextCell",
                CellHigh = 46,
                StructType = CompanyStructStructTypeEnum.Contacts_StructType,
                Content = AppResource.CompanyStruct_Contact_See,
                IsLastCell = true
            };

            groupInfo.Add(deptItem);
            groupInfo.Add(roleItem);
            groupInfo.Add(contactItem);

            return groupInfo;
        }
        #endregion

        #region 修改deptStructStackView

        /// <summary>
        /// Builds the breadcrumb trail once and caches it. In show mode it starts with two entries
        /// with codes "-2" and "-1", otherwise with one whole-company entry with an empty code.
        /// </summary>
        public ObservableCollection<CompanyStructStructNameModel> GetDeptCollectionList()
        {
            // Later calls return the cached trail, so IsInShowModel or Company changes made after
            // the first call have no effect on it.
            if (_deptColloectionData == null)
            {
                _deptColloectionData = new ObservableCollection<CompanyStructStructNameModel>();

                if (IsInShowModel)
                {
                    CompanyStructStructNameModel startModel = new CompanyStructStructNameModel()
                    {
                        Name = AppResource.AddressList_Title,
                        IsLastCell = false,
                        Code = "-2"
                    };

                    _deptColloectionData.Add(startModel);

                    CompanyStructStructNameModel companyModel = new CompanyStructStructNameModel()
                    {
                        Name = Company?.Name,
                        Code = "-1",
                        IsLastCell = true 
                    };

                    _deptColloectionData.Add(companyModel);
                }
                else
                {
                    CompanyStructStructNameModel companyModel = new CompanyStructStructNameModel()
                    {
                        Name = "全公司",
                        Code = "",
                    };

                    _deptColloectionData.Add(companyModel);
                }

 
            }

            return _deptColloectionData;
        }

        /// <summary>
        /// Only the final breadcrumb has IsLastCell set. Call this after every add or trim so the
        /// flag follows the tail.
        /// </summary>
        private void ReSortCollectionData()
        {
            // For a trail of three entries, indices 0 and 1 get false and index 2 gets true. An
            // empty trail is left as it is.
            var upperLimit = _deptColloectionData.Count;

            for (var i = 0; i < upperLimit; i++)
            {
                var tempModel = _deptColloectionData[i];
                if (i == upperLimit - 1)
                {
                    tempModel.IsLastCell = true;
                }
                else
                {
                    tempModel.IsLastCell = false;
                }
            }
        }

        /// <summary>
        /// Appends one entry for the department just opened. If the trail did not exist yet, it is
        /// created without the starting entries, and GetDeptCollectionList will then return it as
        /// it stands.
        /// </summary>
        public void AddDeptDataSource(string name,string deptCode)
        {
            CompanyStructStructNameModel model = new CompanyStructStructNameModel();
            model.Name = name;
            model.Code = deptCode;

            if (_deptColloectionData == null)
            {
                _deptColloectionData = new ObservableCollection<CompanyStructStructNameModel>();
            }

            _deptColloectionData.Add(model);

            ReSortCollectionData();
        }

        /// <summary>
        /// Trims the trail so that subModel becomes the last entry. Returns false with no change
        /// when subModel is already last. A subModel that is not in the list gives an IndexOf of
        /// -1, so the trail becomes empty and true is returned.
        /// </summary>
        public bool SubDeptDataSource(CompanyStructStructNameModel subModel)
        {
            bool isSub = false;
            // Collection IndexOf uses default equality, so subModel has to be the very entry held
            // in the trail unless the model type overrides Equals.
            int findItemIndex = _deptColloectionData.IndexOf(subModel);

            var deptCode = subModel.Code;

            // With trail [A, B, C], tapping C gives index 2, which equals Count - 1, so the result
            // is false. Tapping A gives index 0, the trail becomes [A] and the result is true.
            if (findItemIndex == _deptColloectionData.Count - 1)
            {
                return isSub;
            }
            else
            {
                isSub = true;
                // A new collection replaces the old one, so anything bound to the earlier instance
                // has to fetch it again through GetDeptCollectionList.
                ObservableCollection<CompanyStructStructNameModel> tempColloection = 
                    new ObservableCollection<CompanyStructStructNameModel>();
                // Keeps entries 0 through findItemIndex inclusive.
                for (int i = 0; i <= findItemIndex; i++)
                {
                    tempColloection.Add(_deptColloectionData[i]);
                }

                _deptColloectionData = tempColloection;
                ReSortCollectionData();
            }

            return isSub;
        }

        #endregion

        /// <summary>
        /// Builds the grouped list for the current Type. It returns null for a type with no case,
        /// for a Normal_Sel_Users tab that is neither of the two, or when the contact group fetch
        /// fails.
        /// </summary>
        public async Task<ObservableCollection<SAPGroupArrayModel>> ItemsArray(string blurString = null, string deptCode = null)
        {
            // Stays null for any case that does not assign it.
            ObservableCollection<SAPGroupArrayModel> backArray = null;
            switch (Type)
            {
                case SelStructTransTypeEnum.Sel_Users_ByStruct:
                {
                    // blurString goes to the service unchanged as the search text.
                    var userArray = await UserService.GetAllUserAsync(Company, blurString);

                    //开启事件返回数据，则不需要向选中页传递选中数据
                    var selInfoStr = IsInShowModel ? null :  "CompanyUserCellSel";

                    // CombineUsersWithPY turns the users into groups whose rows use the given
                    // template name. In show mode that name is null.
                    backArray = UserService.CombineUsersWithPY(Company, userArray, selInfoStr);
                    // The struct-type group always goes at index 0. CalIsAllChoose depends on this
                    // and skips that group on the colleague tab.
                    backArray.Insert(0, GetCompanyStructTypeArray());
                    break;
                }

                case SelStructTransTypeEnum.Normal_Sel_Users:
                {
                    // The colleague tab builds the same list as Sel_Users_ByStruct.
                    if (this.BarButtonIndex == TabBarsButtonEnum.SelStruct_Colleague_Enum)
                    {
                        var userArray = await UserService.GetAllUserAsync(Company, blurString);

                        //开启事件返回数据，则不需要向选中页传递选中数据
                        var selInfoStr = IsInShowModel ? null : "CompanyUserCellSel";

                        backArray = UserService.CombineUsersWithPY(Company, userArray, selInfoStr);
                        backArray.Insert(0, GetCompanyStructTypeArray());
                    }
                    else if(this.BarButtonIndex == TabBarsButtonEnum.SelStruct_Normal_Enum)
                    {
                        // The common-use tab makes no service calls. The shortcut group always
                        // comes first, and the recent-contacts group follows only when there are
                        // recent users.
                        var normalArray = new ObservableCollection<SAPGroupArrayModel>(); 
                        normalArray.Add(this.NormalConvenientData());

                        if (RecentCommentUserList != null && RecentCommentUserList.Count > 0)
                        {
                            // Unlike the other groups, no GroupHeaderTemplateName is set here.
                            var recentCommentUserArray = new SAPGroupArrayModel
                            {
                                GroupTitle = "常用联系人",
                                GroupHigh = 20
                            };

                            foreach (var recentCommentUser in RecentCommentUserList)
                            {
                                var recentCommentUserInfo = new AddressListUserModel(recentCommentUser);
                                // Recent contacts use a row template without the department name.
                                recentCommentUserInfo.TemplateName = "CompanyUserCellSelWithOutDeptName";

                                recentCommentUserArray.Add(recentCommentUserInfo);
                            }
                            
                            normalArray.Add(recentCommentUserArray);
                        }

                        backArray = normalArray;
                    }

                    break;
                }

                // Both cases load the sub-departments of deptCode and their user map. Dept_Sel
                // stops at department rows, while Dept_Sel_Users also appends users who sit
                // directly in deptCode.
                case SelStructTransTypeEnum.Dept_Sel_Users:
                case SelStructTransTypeEnum.Dept_Sel:
                {
                    var subDepts = await DeptService.GetSubDeptsAsync(Company, deptCode, blurString);
                    var deptUserDic = await DeptService.GetDeptsUsersAsync<DeptModel>(Company, subDepts);

                    // Department rows get no selection template in show mode or when the chain
                    // began with Sel_Users_ByStruct.
                    var showStructString = IsInShowModel ? null : "StructShowCellSel";

                    if (OriType == SelStructTransTypeEnum.Sel_Users_ByStruct)
                    {
                        showStructString = null;
                    }

                    var deptArrayModel = CompanyStructStructShowModel.GetDeptStructShowInfo(subDepts, deptUserDic, showStructString);

                    if (Type == SelStructTransTypeEnum.Dept_Sel)
                    {
                        backArray = new ObservableCollection<SAPGroupArrayModel>();
                        backArray.Add(deptArrayModel);
                    }
                    else
                    {
                        // Second fetch for the department's own users, then GetUserAsync resolves
                        // them with blurString applied.
                        var userArray = await DeptService.GetDeptUserAsync(Company, deptCode);
                        var resultArray = await UserService.GetUserAsync(Company, userArray, blurString);

                        //开启事件返回数据，则不需要向选中页传递选中数据
                        var selInfoStr = IsInShowModel ? null : "CompanyUserCellSel";
                        
                        var userListArray = UserService.CombineUsersWithPY(Company, resultArray, selInfoStr);

                        // The dept group is only put in front when it has entries, so index 0
                        // holds users whenever a dept has no sub-depts.
                        if (deptArrayModel.Count > 0)
                        {
                            userListArray.Insert(0, deptArrayModel);
                        }

                        backArray = userListArray;
                    }

                    break;
                }

                case SelStructTransTypeEnum.Role_Sel_Users:
                {
                    // Role lists ignore both blurString and deptCode.
                    var roleArray = await RoleService.GetAllRoleAsync(Company);
                    var rolesUsersDic =
                        await RoleService.GetRolesUsersDicAsync(Company);

                    var showModelString = IsInShowModel ? null : "StructShowCellSel";
                    if (OriType == SelStructTransTypeEnum.Sel_Users_ByStruct)
                    {
                        showModelString = null;
                    }
                    backArray =
                        CompanyStructStructShowModel.GetRoleStructShowInfo(roleArray, rolesUsersDic, showModelString);

                    break;
                }

                case SelStructTransTypeEnum.Role_Sel_Users_ByRoleID:
                {
                    var userArray = await RoleService.GetUserListByRoleIDAsync(Company, RoleID);

                    // Search text is not applied here; null is passed.
                    var resultArray = await UserService.GetUserAsync(Company, userArray, null);

                    //开启事件返回数据，则不需要向选中页传递选中数据
                    var selInfoStr = IsInShowModel ? null : "CompanyUserCellSel";

                    if (OriType == SelStructTransTypeEnum.Sel_Users_ByStruct)
                    {
                        selInfoStr = null;
                    }

                    var userListArray = UserService.CombineUsersWithPY(Company, resultArray, selInfoStr);

                    backArray = userListArray;
                    break;
                }


                case SelStructTransTypeEnum.Contacts_Sel_Users:
                {
                    // Returns a tuple of a success flag and a result wrapper.
                    var groupServiceResult = await AddressListService.GetContactGroupAsync(Company);
                    // Item1 is the success flag. Item2 is only read when Item1 is true.
                    var isSuccess = groupServiceResult.Item1; 
                    var contactsArray = groupServiceResult.Item2; 

                    if (isSuccess)
                    {
                        // Every contact group becomes one row inside this single untitled group.
                        var groupArray = new SAPGroupArrayModel {GroupTitle = "", GroupHigh = 20};

                        //开启事件返回数据，则不需要向选中页传递选中数据
                        var selInfoStringStr = IsInShowModel ? null : "StructShowCellSel";
                        
                        foreach (var stru in CompanyStructStructShowModel.GetGroupStructShowInfo(contactsArray.Result,selInfoStringStr))
                        {
                            groupArray.Add(stru);
                        }

                        backArray = new ObservableCollection<SAPGroupArrayModel>();
                        backArray.Add(groupArray);
                    }

                    break;
                }

                case SelStructTransTypeEnum.Sel_Users_ByUserSignList:
                {
                    // No search text is applied to the id list.
                    var resultArray = await UserService.GetUserAsync(Company, UserSignList, null);

                    //开启事件返回数据，则不需要向选中页传递选中数据
                    var selInfoStr = IsInShowModel ? null : "CompanyUserCellSel";
                    backArray = UserService.CombineUsersWithPY(Company, resultArray, selInfoStr);

                    break;
                }

                case SelStructTransTypeEnum.Sel_Users_ByUserModelList:
                {
                    //开启事件返回数据，则不需要向选中页传递选中数据
                    var selInfoStr = IsInShowModel ? null : "CompanyUserCellSel";
                    backArray = UserService.CombineUsersWithPY(Company, this.UserModelList, selInfoStr);

                    break;
                }
            }

            // Reapplies the stored selection to newly built rows so checkboxes survive navigation
            // and searching. Show mode keeps no selection.
            if (!IsInShowModel && LogicModel != null)
            {
                LogicModel.UpdateSelectStatus(backArray);
            }

            //计算 选中全部状态
            if (IsMultiChoose && backArray != null)
            {
                CalIsAllChoose(backArray);
            }

            return backArray;
        }


        //是否选中全部
        public string CalIsAllChoose(ObservableCollection<SAPGroupArrayModel> backArray)
        {
            if (!IsMultiChoose )
            {
                AllChooseStatusStr = AppResource.Confirm;
                return AllChooseStatusStr;
            }

            if (Type == SelStructTransTypeEnum.Normal_Sel_Users && this.BarButtonIndex == TabBarsButtonEnum.SelStruct_Normal_Enum)
            {
                AllChooseStatusStr = "";
                return AllChooseStatusStr;
            }

            // A null backArray throws here; ItemsArray, which can return null, skips this call then.
            var count = backArray.Count;

            // Index of the first group to check. On the colleague tab it is 1, so with
            // [structType, A, B] only A and B are checked.
            var param = 0;

            if (Type == SelStructTransTypeEnum.Normal_Sel_Users && this.BarButtonIndex == TabBarsButtonEnum.SelStruct_Colleague_Enum)
            {
                param = 1;
            }

            // Starts true, so an empty list, or one with no SelCompanyStructModel rows, gives the
            // cancel-all text.
            var isAllChoose = true;

            for (var i = param; i < count; i++)
            {
                var itemArray = backArray[i];

                foreach (var item in itemArray)
                {
                    // Only SelCompanyStructModel rows count, so header and struct-type cells are
                    // ignored.
                    if (item is SelCompanyStructModel model)
                    {
                        if (!model.IsSelected)
                        {
                            isAllChoose = false;
                            // Leaves the row loop at the first unselected row; the check below
                            // then ends the group loop.
                            break;
                        }
                    }
                }

                if (!isAllChoose)
                {
                    break;
                }
            }


            AllChooseStatusStr = isAllChoose ? AppResource.CancellALLChoose : AppResource.ALLChoose;

            return AllChooseStatusStr;
        }






        #region 以下参数和方法均在 SelLogicModel 管理

        /// <summary>
        /// Leaves the logic model unbuilt; the first LogicModel access creates it from the fields
        /// set by then.
        /// </summary>
        public SelStructTransModel()
        {
            this.AllChooseStatusStr = "";
        }

        /// <summary>
        /// Creates the page for a drill-down. Outside show mode it shares the parent's LogicModel,
        /// so selections made on child pages build up in one place. RoleID, UserSignList,
        /// UserModelList and BarButtonIndex are not copied.
        /// </summary>
        public SelStructTransModel(SelStructTransModel oriModel,SelStructTransTypeEnum curType)
        {
            this.Title = oriModel.Title;
            this.Company = oriModel.Company;
            this.Type = curType;
            this.IsMultiChoose = oriModel.IsMultiChoose;

            // A show-mode child builds its own logic model later. OriChoosedModelInfoDic is not
            // copied, so that model is filled from null.
            if (!oriModel.IsInShowModel)
            {
                _logicModel = oriModel.LogicModel;
            }

            this.AllChooseStatusStr = "";
            this.IsInShowModel = oriModel.IsInShowModel;
            this.IsEventAggregator = oriModel.IsEventAggregator;

            this.OriType = oriModel.OriType;
        }

        /// <summary>
        /// Passes the row sender and new state to the shared logic model, so a parent page sharing
        /// it sees the change too.
        /// </summary>
        public void CheckBoxCheckedChanged(object sender, bool isSel)
        {
            LogicModel.CheckBoxCheckedChanged(sender, isSel);
        }

        /// <summary>
        /// Also refreshes the cached text that GetCCUsersList returns.
        /// </summary>
        public string GetSelectShowString()
        {
            this._sendRangeDesc = LogicModel.GetSelectShowString();
            return _sendRangeDesc;
        }

        /// <summary>
        /// Passes the rows and the flag straight to the logic model.
        /// </summary>
        public void AddOrClearStoreStatus(ObservableCollection<SAPGroupArrayModel> backArray, bool isAdd)
        {
            LogicModel.AddOrClearStoreStatus(backArray, isAdd);
        }

        #endregion
        
        #region 获取数据方法

        /// <summary>
        /// This and the getters below only forward to LogicModel, and each one creates it if it has
        /// not been built yet.
        /// </summary>
        public List<AtModel> GetATListModel()
        {
            return this.LogicModel.GetATListModel();
        }

        /// <summary>
        /// The text returned is whatever GetSelectShowString last cached. It is empty if that
        /// method has not been called.
        /// </summary>
        public (string showString, List<CCUserModel> userModelList) GetCCUsersList()
        {
            var ccList = this.LogicModel.GetCCUsersList();

            return (_sendRangeDesc, ccList);
        }

        public List<UserModel> GetChooseUserInfo()
        {
            return this.LogicModel.GetChooseUserInfo();
        }

        /// <summary>
        /// The dictionary has the same type as OriChoosedModelInfoDic, so it can seed a later
        /// page's initial selection.
        /// </summary>
        public Dictionary<string,string> GetOriChoosedModelInfo()
        {
            return this.LogicModel.GetSelInfo();
        }

        public List<string> GetChoosedDeptCodeList()
        {
            return this.LogicModel.GetChoosedDeptCodeList();
        }
        #endregion
    }

    /// <summary>
    /// Adds no members; its constructor leaves every base default in place, IsInShowModel included.
    /// </summary>
    public class ShowStructModel : SelStructTransModel
    {
        public ShowStructModel()
        {
        }
    }
}
