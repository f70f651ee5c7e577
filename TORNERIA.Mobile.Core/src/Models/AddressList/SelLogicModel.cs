/*
 * Keeps a picker's current selection of company-wide entries, users, departments, roles and
 * contact groups in five keyed dictionaries. It turns that selection into a display summary, CC
 * and @ recipient lists, a user list, or a string map for saving. UI handlers feed it:
 * CheckBoxCheckedChanged and AddOrClearStoreStatus add or remove entries. UpdateSelectStatus
 * pushes the stored state back onto newly shown items, and FillOriSelInfo restores a map produced
 * by GetSelInfo. GetSelectShowString starts an unawaited load of the department tree and the login
 * user's departments, so department expansion only works once that load has finished. Company must
 * be set before the summary or list methods run, since they read its ID, login user and load
 * methods.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace TORNERIA.Mobile.Core.Models.AddressList
{
    public class SelLogicModel
    {
        #region 包含的字段属性

        /// <summary>
        /// When false, selecting any item in CheckBoxCheckedChanged first drops every stored user;
        /// departments, roles and contact groups are not limited by this flag.
        /// </summary>
        public bool IsMultiChoose { get; set; }
        /// <summary>
        /// Supplies the company ID for every recipient key, the department loads and the login user
        /// whose departments back the MineDept entry.
        /// </summary>
        public CompanyModel Company { get; set; }
        //获取公司
        private Dictionary<SelCompanyStructEnum, SelCommonUseModel> CommonChooseDic;
        //获取用户
        private Dictionary<int, AddressListUserModel> UserChooseDic;
        //获取部门
        private Dictionary<string, CompanyStructStructShowModel> DeptChooseDic;
        //获取角色
        private Dictionary<int, CompanyStructStructShowModel> RoleChooseDic;
        //获取联系人组
        private Dictionary<long, CompanyStructStructShowModel> ContactChooseDic;
        //根据部门，获取所有下级部门
        private Dictionary<string, List<string>> DeptCodeLinkDic;
        /// <summary>
        /// Departments of the login user, assigned only by ConfigLinkDicInfo after its second
        /// await; null before that, so the MineDept entry adds nothing to summaries or recipient
        /// lists until the load completes.
        /// </summary>
        private List<DeptModel> MineBelongDepts;

        #endregion

        #region 构造函数及初始化

        /// <summary>
        /// Only the five selection maps are created here; DeptCodeLinkDic stays null, which
        /// GetSelectShowString reads as "tree not loaded yet" and uses to start the load.
        /// </summary>
        public SelLogicModel()
        {
            this.CommonChooseDic = new Dictionary<SelCompanyStructEnum, SelCommonUseModel>();
            this.UserChooseDic = new Dictionary<int, AddressListUserModel>();
            this.DeptChooseDic = new Dictionary<string, CompanyStructStructShowModel>();
            this.RoleChooseDic = new Dictionary<int, CompanyStructStructShowModel>();
            this.ContactChooseDic = new Dictionary<long, CompanyStructStructShowModel>();
        }

        /// <summary>
        /// Each non-empty map is serialized to JSON under a key equal to its field name, and empty
        /// maps are left out. FillOriSelInfo then leaves those categories untouched on restore.
        /// Example: with one user and nothing else chosen, the result holds the single key
        /// "UserChooseDic".
        /// </summary>
        public Dictionary<string, string> GetSelInfo()
        {
            Dictionary<string, string> selInfo = new Dictionary<string, string>();
            if (this.CommonChooseDic.Count > 0)
            {
                selInfo.Add("CommonChooseDic", JsonHelper.Serialize(this.CommonChooseDic));
            }
            if (this.UserChooseDic.Count > 0)
            {
                selInfo.Add("UserChooseDic", JsonHelper.Serialize(this.UserChooseDic));
            }
            if (this.DeptChooseDic.Count > 0)
            {
                selInfo.Add("DeptChooseDic", JsonHelper.Serialize(this.DeptChooseDic));
            }
            if (this.RoleChooseDic.Count > 0)
            {
                selInfo.Add("RoleChooseDic", JsonHelper.Serialize(this.RoleChooseDic));
            }
            if (this.ContactChooseDic.Count > 0)
            {
                selInfo.Add("ContactChooseDic", JsonHelper.Serialize(this.ContactChooseDic));
            }
            return selInfo;
        }
        #endregion
        #region 获取已选信息
        /// <summary>
        /// Only explicitly chosen department codes; sub-departments and the departments behind the
        /// MineDept entry are not included.
        /// </summary>
        public List<string> GetChoosedDeptCodeList()
        {
            return DeptChooseDic.Keys.ToList();
        }

        public void FillOriSelInfo(Dictionary<string, string> oriChoosedInfo)
        {
            // A null map changes nothing. Otherwise each map whose key is present is replaced
            // wholesale, and maps whose key is absent keep their current contents. No IsSelected
            // flag is touched here; UpdateSelectStatus applies the restored state to visible
            // items.
            if (oriChoosedInfo == null) return;
            //公共的
            if (oriChoosedInfo.ContainsKey("CommonChooseDic"))
            {
                this.CommonChooseDic = JsonHelper.Deserialize<Dictionary<SelCompanyStructEnum, SelCommonUseModel>>(oriChoosedInfo["CommonChooseDic"]);
            }
            //用户的
            if (oriChoosedInfo.ContainsKey("UserChooseDic"))
            {
                this.UserChooseDic = JsonHelper.Deserialize<Dictionary<int, AddressListUserModel>>(oriChoosedInfo["UserChooseDic"]);
            }
            //部门的
            if (oriChoosedInfo.ContainsKey("DeptChooseDic"))
            {
                this.DeptChooseDic = JsonHelper.Deserialize<Dictionary<string, CompanyStructStructShowModel>>(oriChoosedInfo["DeptChooseDic"]);
            }
            //角色
            if (oriChoosedInfo.ContainsKey("RoleChooseDic"))
            {
                this.RoleChooseDic = JsonHelper.Deserialize<Dictionary<int, CompanyStructStructShowModel>>(oriChoosedInfo["RoleChooseDic"]);
            }
            //联系人组
            if (oriChoosedInfo.ContainsKey("ContactChooseDic"))
            {
                this.ContactChooseDic = JsonHelper.Deserialize<Dictionary<long, CompanyStructStructShowModel>>(oriChoosedInfo["ContactChooseDic"]);
            }

        }
        #endregion


        /// <summary>
        /// Builds a map from each department code to all of its descendant codes, in three steps.
        /// First an empty list goes under every code, then each department is added to its parent's
        /// direct-children list, then each list is replaced by the flattened descendants. Example:
        /// A is parent of B and B of C, giving A:[B], B:[C], C:[] and then A:[B,C], B:[C], C:[].
        /// Being async void, callers cannot await it, so failures are handled in its own catch.
        /// </summary>
        async void ConfigLinkDicInfo()
        {
            // Assigned before the first await so that summary requests made while loading see a
            // non-null map and do not start a second load.
            this.DeptCodeLinkDic = new Dictionary<string, List<string>>();
            try
            {
                var allArray = await this.Company.GetAllDeptAsync();
                MineBelongDepts = await this.Company.GetUserDeptAsync(this.Company.LoginUser.UserSign);
                // Every code is registered before any parent link is added, so the next loop can
                // tell whether a parent is known; departments whose parent is not in the list are
                // left unlinked.
                foreach (var dept in allArray)
                {
                    List<string> temp = new List<string>();
                    this.DeptCodeLinkDic[dept.DeptCode] = temp;
                }
                foreach (var dept in allArray)
                {
                    // An empty ParentCode marks a top-level department with no parent to attach
                    // to.
                    if (dept.ParentCode == "") continue;
                    if (this.DeptCodeLinkDic.ContainsKey(dept.ParentCode))
                    {
                        //相加
                        this.DeptCodeLinkDic[dept.ParentCode].Add(dept.DeptCode);
                    }

                }
                //处理范围 最大下级 ，连同已选
                var tempDictionary = new Dictionary<string, List<string>>();
                // The flattened lists go into a separate dictionary because GetSubDeptCodeArray
                // must keep reading the direct-children lists from DeptCodeLinkDic until every
                // code is done.
                foreach (var curDeptCode in this.DeptCodeLinkDic.Keys)
                {
                    List<string> subArray = GetSubDeptCodeArray(curDeptCode);
                    tempDictionary[curDeptCode] = subArray;
                }
                // The finished descendant map replaces the direct-children map in one assignment,
                // so readers see either the partial map or the complete one.
                this.DeptCodeLinkDic = tempDictionary;
            }
            catch (Exception)
            {
                // Loading failed; the next summary request builds the tree again.
                this.DeptCodeLinkDic = null;
            }
        }

        /// <summary>
        /// Depth-first walk over the direct-children map: all direct children come first, then each
        /// child's own descendants in child order. Example: A has children B and D, and B has child
        /// C, giving [B, D, C]. Every child code is also a key, because the first loop of
        /// ConfigLinkDicInfo registered all codes.
        /// </summary>
        private List<string> GetSubDeptCodeArray(string curDeptCode)
        {
            List<string> resultList = new List<string>();
            var codeArray = this.DeptCodeLinkDic[curDeptCode];
            if (codeArray.Count > 0)
            {
                resultList.AddRange(codeArray);
            }
            //再获取下级的下级
            foreach (var tempStr in codeArray)
            {
                List<string> tempArray = GetSubDeptCodeArray(tempStr);
                if (tempArray.Count > 0)
                {
                    resultList.AddRange(tempArray);
                }

            }
            return resultList;
        }

        /// <summary>
        /// 获取选择的字符串
        /// </summary>
        /// <returns>The select show string.</returns>
        public string GetSelectShowString()
        {
            // Returns "全公司" alone when the whole company is chosen. Otherwise it joins up to four
            // parts in the order users, departments, roles, contact groups. A part is the single
            // item's name, or a count with a counter word when there are several. An empty
            // selection yields an empty string.
            string resultString = "";
            // The department tree is built lazily on the first summary request. ConfigLinkDicInfo
            // assigns an empty DeptCodeLinkDic before its first await and sets it back to null if
            // loading fails. Until both loads finish, the tree map and MineBelongDepts may still be
            // empty or unset.
            if (DeptCodeLinkDic == null)
            {
                // Not awaited: the call returns at its first await, so this pass usually sees an
                // empty tree and no MineBelongDepts, and later calls see the loaded data.
                this.ConfigLinkDicInfo();
            }
            List<string> tempList = new List<string>();
            // Checked only after the load is started, so the tree begins loading even when the
            // summary short-circuits to the whole company.
            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.AllCompany))
            {
                //全公司 
                return "全公司";
            }

            // Example: three stored users give "3个同事", a single user gives that user's UserName.
            if (this.UserChooseDic.Count == 1)
            {
                var choosedModel = this.UserChooseDic.Values.First();
                tempList.Add(choosedModel.UserName);
            }
            else if (this.UserChooseDic.Count > 1)
            {
                tempList.Add($"{this.UserChooseDic.Count:D}个同事");
            }
            // Collects the departments the selection covers: those of the login user when MineDept
            // is chosen, plus each chosen department and all its descendants.
            List<string> choosedAllDeptArray = new List<string>();
            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.MineDept))
            {

                if (this.MineBelongDepts != null && this.MineBelongDepts.Count > 0)
                {
                    foreach (var dept in this.MineBelongDepts)
                    {
                        choosedAllDeptArray.Add(dept.DeptCode);
                    }
                }

            }
            //处理部门
            foreach (var key in this.DeptChooseDic.Keys)
            {
                // While the tree is not loaded, or the code is not in it, only the chosen code
                // itself is counted.
                if (this.DeptCodeLinkDic != null && this.DeptCodeLinkDic.ContainsKey(key))
                {
                    var subStrArray = this.DeptCodeLinkDic[key];
                    if (subStrArray.Count > 0)
                    {
                        choosedAllDeptArray.AddRange(subStrArray);
                    }
                }

                choosedAllDeptArray.Add(key);
            }
            // Removes overlap between nested choices. Example: tree A:[B,C], with A and B both
            // chosen, gives [B,C,A,B], so 3 distinct codes and "3个部门".
            choosedAllDeptArray = choosedAllDeptArray.Distinct().ToList();
            // A single code is either a chosen department with no descendants or one of the login
            // user's departments, so its name comes from DeptChooseDic first and MineBelongDepts
            // second. If neither has it, no department part is shown.
            if (choosedAllDeptArray.Count == 1)
            {
                string deptCode = choosedAllDeptArray[0];
                if (this.DeptChooseDic.ContainsKey(deptCode))
                {
                    var curModel = this.DeptChooseDic[deptCode];
                    tempList.Add(curModel.Dept.DeptName);
                }
                else
                {
                    if (this.MineBelongDepts != null)
                    {
                        //循环，然后符合条件的才加
                        foreach (var tempDept in this.MineBelongDepts)
                        {
                            if (tempDept.DeptCode == deptCode)
                            {
                                tempList.Add(tempDept.DeptName);
                                break;
                            }
                        }
                    }
                }
            }
            else if (choosedAllDeptArray.Count > 1)
            {
                tempList.Add($"{choosedAllDeptArray.Count:D}个部门");
            }

            // Roles follow the same one-name-or-count rule, using Role.RoleName for a single role.
            if (this.RoleChooseDic.Count == 1)
            {
                var choosedModel = this.RoleChooseDic.Values.First();
                tempList.Add(choosedModel.Role.RoleName);
            }
            else if (this.RoleChooseDic.Count > 1)
            {
                tempList.Add($"{this.RoleChooseDic.Count:D}个角色");
            }

            // Contact groups are counted as groups here; their members are only expanded in the
            // recipient lists.
            if (this.ContactChooseDic.Count == 1)
            {
                var choosedModel = this.ContactChooseDic.Values.First();
                tempList.Add(choosedModel.Group.Name);
            }
            else if (this.ContactChooseDic.Count > 1)
            {
                tempList.Add($"{this.ContactChooseDic.Count:D}个联系人组");
            }
            if (tempList.Count > 0)
            {
                // Parts are joined with a bare comma, e.g. a single user plus two departments
                // gives "{UserName},2个部门".
                resultString = String.Join(",", tempList.ToArray());
            }
            return resultString;
        }

        /// <summary>
        /// 更新选中状态
        /// </summary>
        /// <param name="changeArray">Change array.</param>
        public void UpdateSelectStatus(ObservableCollection<SAPGroupArrayModel> changeArray)
        {
            // Walks every item of every group in a freshly shown list. Each item's IsSelected is
            // set from whether its key is stored, and a matched stored entry is replaced with the
            // displayed instance. Later flag changes made through the maps, such as single-choice
            // clearing, then reach the items on screen. Maps gain or lose no keys here, and item
            // types not handled below are skipped.
            if (changeArray == null) return;
            foreach (var expand in changeArray)
            {
                foreach (var item in expand)
                {
                    if (item is SelCommonUseModel)
                    {
                        var tempModel = (SelCommonUseModel)item;
                        if (this.CommonChooseDic.ContainsKey(tempModel.StructType))
                        {
                            tempModel.IsSelected = true;
                            this.CommonChooseDic[tempModel.StructType] = tempModel;
                        }
                        else
                        {
                            tempModel.IsSelected = false;
                        }
                    }
                    else if (item is AddressListUserModel)
                    {
                        var user = (AddressListUserModel)item;
                        if (this.UserChooseDic.ContainsKey(user.UserSign))
                        {
                            user.IsSelected = true;
                            this.UserChooseDic[user.UserSign] = user;
                        }
                        else
                        {
                            user.IsSelected = false;
                        }
                    }
                    else if (item is CompanyStructStructShowModel)
                    {
                        var tempModel = (CompanyStructStructShowModel)item;

                        // A structure item is classified by the first non-null of Dept, Role and
                        // Group, in that order, matching how CheckBoxCheckedChanged and
                        // AddOrClearStoreStatus store it.
                        if (tempModel.Dept != null)
                        {
                            if (this.DeptChooseDic.ContainsKey(tempModel.Dept.DeptCode))
                            {
                                tempModel.IsSelected = true;
                                this.DeptChooseDic[tempModel.Dept.DeptCode] = tempModel;
                            }
                            else
                            {
                                tempModel.IsSelected = false;
                            }
                        }
                        else if (tempModel.Role != null)
                        {
                            if (this.RoleChooseDic.ContainsKey(tempModel.Role.RoleID))
                            {
                                tempModel.IsSelected = true;
                                this.RoleChooseDic[tempModel.Role.RoleID] = tempModel;
                            }
                            else
                            {
                                tempModel.IsSelected = false;
                            }
                        }
                        else if (tempModel.Group != null)
                        {
                            if (this.ContactChooseDic.ContainsKey(tempModel.Group.Code))
                            {
                                tempModel.IsSelected = true;
                                this.ContactChooseDic[tempModel.Group.Code] = tempModel;
                            }
                            else
                            {
                                tempModel.IsSelected = false;
                            }
                        }
                    }
                }
            }
        }

        public void CheckBoxCheckedChanged(object sender, bool isSel)
        {
            // In single-choice mode a new selection empties the user map and unticks every stored
            // user except the sender when it carries the same UserSign. Only users are dropped;
            // departments, roles and groups stay chosen. A user sender is stored again further
            // down.
            if(isSel && !this.IsMultiChoose)
            {
                //单选时，只保留最新的
                foreach(var key in this.UserChooseDic.Keys)
                {
                    var tempModel = this.UserChooseDic[key];
                    if(!(sender is AddressListUserModel) || ((AddressListUserModel)sender).UserSign != key)
                    {
                        tempModel.IsSelected = false;
                    }
                }
                this.UserChooseDic.Clear();
            }

            bool isSetAllCompany = false;
            if (sender is SelCommonUseModel)
            {
                var model = (SelCommonUseModel)sender;
                // Choosing the whole company unticks every stored common entry and user, then
                // empties all five maps, so the whole company ends up as the only selection. Only
                // common entries and users get IsSelected reset in this branch.
                if (isSel && model.StructType == SelCompanyStructEnum.AllCompany)
                {
                    //选择全公司，则清理已选数据
                    isSetAllCompany = true;
                    foreach (var key in this.CommonChooseDic.Keys)
                    {
                        var tempModel = this.CommonChooseDic[key];
                        tempModel.IsSelected = false;
                    }
                    foreach (var key in this.UserChooseDic.Keys)
                    {
                        var tempModel = this.UserChooseDic[key];
                        tempModel.IsSelected = false;
                    }
                    //只能选择全公司
                    this.CommonChooseDic.Clear();
                    this.UserChooseDic.Clear();
                    this.DeptChooseDic.Clear();
                    this.RoleChooseDic.Clear();
                    this.ContactChooseDic.Clear();
                }
                // Runs after the clearing above, so the whole-company entry is the one item left
                // in CommonChooseDic.
                if (isSel)
                {
                    this.CommonChooseDic[model.StructType] = model;
                }
                else
                {
                    if (this.CommonChooseDic.ContainsKey(model.StructType))
                    {
                        this.CommonChooseDic.Remove(model.StructType);
                    }
                }

            }
            //选择了一个公共类型 需要将全公司的状态 去掉选中状态
            if (isSel && !isSetAllCompany && this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.AllCompany))
            {
                // Any other selection, of any item type, unticks and drops a stored whole-company
                // entry. isSetAllCompany stops the entry stored just above from being removed in
                // the same call.
                this.CommonChooseDic[SelCompanyStructEnum.AllCompany].IsSelected = false;
                this.CommonChooseDic.Remove(SelCompanyStructEnum.AllCompany);
            }

            if (sender is AddressListUserModel)
            {
                var user = (AddressListUserModel)sender;
                // Selecting stores the user under its UserSign, replacing any earlier instance
                // with the same sign; deselecting removes it if present.
                if (isSel)
                {
                    this.UserChooseDic[user.UserSign] = user;
                }
                else
                {
                    if (this.UserChooseDic.ContainsKey(user.UserSign))
                    {
                        this.UserChooseDic.Remove(user.UserSign);
                    }
                }
            }

            if (sender is CompanyStructStructShowModel)
            {
                var model = (CompanyStructStructShowModel)sender;
                // Dept, Role and Group are checked in that order, so an item is filed under the
                // first of these that is set.
                if (model.Dept != null)
                {
                    if (isSel)
                    {
                        this.DeptChooseDic[model.Dept.DeptCode] = model;
                    }
                    else
                    {
                        if (this.DeptChooseDic.ContainsKey(model.Dept.DeptCode))
                        {
                            this.DeptChooseDic.Remove(model.Dept.DeptCode);
                        }
                    }
                }
                else if (model.Role != null)
                {
                    if (isSel)
                    {
                        this.RoleChooseDic[model.Role.RoleID] = model;
                    }
                    else
                    {
                        if (this.RoleChooseDic.ContainsKey(model.Role.RoleID))
                        {
                            this.RoleChooseDic.Remove(model.Role.RoleID);
                        }
                    }
                }
                else if (model.Group != null)
                {
                    if (isSel)
                    {
                        this.ContactChooseDic[model.Group.Code] = model;
                    }
                    else
                    {
                        if (this.ContactChooseDic.ContainsKey(model.Group.Code))
                        {
                            this.ContactChooseDic.Remove(model.Group.Code);
                        }
                    }
                }
            }
        }

        public void AddOrClearStoreStatus(ObservableCollection<SAPGroupArrayModel> backArray, Boolean isAdd)
        {
            // Adds or removes every user and structure item in the given groups at once, keyed the
            // same way as CheckBoxCheckedChanged. It sets no IsSelected flag, ignores
            // SelCommonUseModel items, skips the single-choice clearing and leaves a stored
            // whole-company entry in place. There is no null check, so backArray must not be null.
            foreach (var expand in backArray)
            {
                foreach (var item in expand)
                {
                    if (item is AddressListUserModel)
                    {
                        var user = (AddressListUserModel)item;
                        if (isAdd)
                        {
                            this.UserChooseDic[user.UserSign] = user;
                        }
                        else
                        {
                            if (this.UserChooseDic.ContainsKey(user.UserSign))
                            {
                                this.UserChooseDic.Remove(user.UserSign);
                            }
                        }
                    }
                    else if (item is CompanyStructStructShowModel)
                    {
                        var model = (CompanyStructStructShowModel)item;
                        if (model.Dept != null)
                        {
                            if (isAdd)
                            {
                                this.DeptChooseDic[model.Dept.DeptCode] = model;
                            }
                            else
                            {
                                if (this.DeptChooseDic.ContainsKey(model.Dept.DeptCode))
                                {
                                    this.DeptChooseDic.Remove(model.Dept.DeptCode);
                                }
                            }
                        }
                        else if (model.Role != null)
                        {
                            if (isAdd)
                            {
                                this.RoleChooseDic[model.Role.RoleID] = model;
                            }
                            else
                            {
                                if (this.RoleChooseDic.ContainsKey(model.Role.RoleID))
                                {
                                    this.RoleChooseDic.Remove(model.Role.RoleID);
                                }
                            }
                        }
                        else if (model.Group != null)
                        {
                            if (isAdd)
                            {
                                this.ContactChooseDic[model.Group.Code] = model;
                            }
                            else
                            {
                                if (this.ContactChooseDic.ContainsKey(model.Group.Code))
                                {
                                    this.ContactChooseDic.Remove(model.Group.Code);
                                }
                            }
                        }
                    }




                }
            }
        }

        private string ATKey(int companyCode, UserRoleDeptType keyType, string keyValue)
        {
            // Builds the key used to spot duplicates across categories; ":D" writes the enum's
            // numeric value. Example: company 12, a type whose value is 2, and code "D01" give
            // "{12_2_D01}".
            return "{" + $"{companyCode}_{keyType:D}_{keyValue}" + "}";
        }

        /// <summary>
        /// 获取抄送列表
        /// </summary>
        /// <returns>The CCU sers list.</returns>
        public List<CCUserModel> GetCCUsersList()
        {
            // Recipients are listed in a fixed order: whole company, the login user's departments,
            // chosen departments, roles, each member of each contact group, then chosen users.
            // keyArray holds every key already emitted, so a department reached both through
            // MineDept and directly appears once. A user who is both a group member and chosen
            // appears once, with the group's ObjValue as name.
            List<CCUserModel> resultModel = new List<CCUserModel>();
            List<String> keyArray = new List<string>();

            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.AllCompany))
            {
                // The whole-company entry carries the display text as its CCValue, whereas
                // GetATListModel gives its @ entry an empty AtValue.
                CCUserModel cc = new CCUserModel() { AtKey = ATKey(this.Company.ID, UserRoleDeptType.Company, ""), CCType = UserRoleDeptType.Company, Name = "全公司", CCValue = "全公司" };
                resultModel.Add(cc);
            }

            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.MineDept))
            {
                // Before ConfigLinkDicInfo has finished, MineBelongDepts is null and the MineDept
                // entry contributes no recipients.
                if (this.MineBelongDepts != null)
                {
                    foreach (var dept in this.MineBelongDepts)
                    {
                        var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Dept, dept.DeptCode);
                        if (keyArray.Contains(tempKey)) continue;
                        keyArray.Add(tempKey);
                        CCUserModel cc = new CCUserModel() { AtKey = tempKey, CCType = UserRoleDeptType.Dept, Name = dept.DeptName, CCValue = dept.DeptCode };
                        resultModel.Add(cc);
                    }
                }

            }

            foreach (var key in this.DeptChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.DeptChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Dept, tempModel.Dept.DeptCode);
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                CCUserModel cc = new CCUserModel() { AtKey = tempKey, CCType = UserRoleDeptType.Dept, Name = tempModel.Dept.DeptName, CCValue = tempModel.Dept.DeptCode };
                resultModel.Add(cc);
            }
            foreach (var key in this.RoleChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.RoleChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Role, tempModel.Role.RoleID.ToString() ?? "");
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                CCUserModel cc = new CCUserModel() { AtKey = tempKey, CCType = UserRoleDeptType.Role, Name = tempModel.Role.RoleName, CCValue = tempModel.Role.RoleID.ToString() ?? "" };
                resultModel.Add(cc);
            }

            foreach (var key in this.ContactChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.ContactChooseDic[key];
                // A contact group is expanded into one user entry per member rather than listed as
                // a group.
                foreach (var user in tempModel.Group.Items)
                {
                    var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.User, user.UserSign.ToString() ?? "");
                    if (keyArray.Contains(tempKey)) continue;
                    keyArray.Add(tempKey);
                    CCUserModel att = new CCUserModel() { AtKey = tempKey, CCType = UserRoleDeptType.User, Name = user.ObjValue, CCValue = user.UserSign.ToString() ?? "" };
                    resultModel.Add(att);
                }
            }
            foreach (var key in this.UserChooseDic.Keys)
            {
                var tempModel = this.UserChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.User, tempModel.UserSign.ToString() ?? "");
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                CCUserModel att = new CCUserModel() { AtKey = tempKey, CCType = UserRoleDeptType.User, Name = tempModel.UserName, CCValue = tempModel.UserSign.ToString() ?? "" };
                resultModel.Add(att);
            }
            return resultModel;
        }
        /// <summary>
        /// Ats the model of user.
        /// </summary>
        /// <returns>The model of user.</returns>
        public List<AtModel> GetATListModel()
        {
            // Same order and duplicate handling as GetCCUsersList, producing AtModel entries whose
            // AtValue is the department code, role ID or user sign.
            List<AtModel> resultModel = new List<AtModel>();
            List<string> keyArray = new List<string>();
            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.AllCompany))
            {
                AtModel att = new AtModel() { AtKey = ATKey(this.Company.ID, UserRoleDeptType.Company, ""), AtType = UserRoleDeptType.Company, Name = "全公司", AtValue = "" };
                resultModel.Add(att);
            }

            if (this.CommonChooseDic.ContainsKey(SelCompanyStructEnum.MineDept))
            {
                if (this.MineBelongDepts != null)
                {
                    foreach (var dept in this.MineBelongDepts)
                    {
                        var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Dept, dept.DeptCode);
                        if (keyArray.Contains(tempKey)) continue;
                        keyArray.Add(tempKey);
                        // AtValue is built by interpolation, so it is the department code as a
                        // string.
                        AtModel att = new AtModel() { AtKey = tempKey, AtType = UserRoleDeptType.Dept, Name = dept.DeptName, AtValue = $"{dept.DeptCode}" };
                        resultModel.Add(att);
                    }
                }

            }
            foreach (var key in this.DeptChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.DeptChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Dept, tempModel.Dept.DeptCode);
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                AtModel att = new AtModel() { AtKey = tempKey, AtType = UserRoleDeptType.Dept, Name = tempModel.Dept.DeptName, AtValue = $"{tempModel.Dept.DeptCode}" };
                resultModel.Add(att);
            }
            foreach (var key in this.RoleChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.RoleChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.Role, tempModel.Role.RoleID.ToString() ?? "");
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                AtModel att = new AtModel() { AtKey = tempKey, AtType = UserRoleDeptType.Role, Name = tempModel.Role.RoleName, AtValue = $"{tempModel.Role.RoleID}" };
                resultModel.Add(att);
            }

            foreach (var key in this.ContactChooseDic.Keys)
            {
                CompanyStructStructShowModel tempModel = this.ContactChooseDic[key];
                foreach (var user in tempModel.Group.Items)
                {
                    var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.User, user.UserSign.ToString() ?? "");
                    if (keyArray.Contains(tempKey)) continue;
                    keyArray.Add(tempKey);
                    // Group members use ObjValue as their display name, while directly chosen
                    // users below use UserName.
                    AtModel att = new AtModel() { AtKey = tempKey, AtType = UserRoleDeptType.User, Name = user.ObjValue, AtValue = $"{user.UserSign}" };
                    resultModel.Add(att);
                }

            }
            foreach (var key in this.UserChooseDic.Keys)
            {
                var tempModel = this.UserChooseDic[key];
                var tempKey = this.ATKey(this.Company.ID, UserRoleDeptType.User, tempModel.UserSign.ToString() ?? "");
                if (keyArray.Contains(tempKey)) continue;
                keyArray.Add(tempKey);
                AtModel att = new AtModel() { AtKey = tempKey, AtType = UserRoleDeptType.User, Name = tempModel.UserName, AtValue = $"{tempModel.UserSign}" };
                resultModel.Add(att);
            }
            return resultModel;
        }

        /// <summary>
        /// 获取选中的所有人员信息
        /// </summary>
        /// <returns>The choose user info.</returns>
        public List<UserModel> GetChooseUserInfo()
        {
            // Only users chosen directly are returned; members of chosen contact groups,
            // departments and roles are not expanded here. Each entry is a new UserModel carrying
            // the name, sign and icon URL.
            List<UserModel> resultModel = new List<UserModel>();
            foreach (var key in this.UserChooseDic.Keys)
            {
                var tempModel = this.UserChooseDic[key];
                UserModel userModel = new UserModel() { UserName = tempModel.UserName, UserSign = tempModel.UserSign, IconUrl = tempModel.IconUrl };
                resultModel.Add(userModel);
            }
            return resultModel;
        }
    }


    /// <summary>
    /// Adds no members of its own; it is TabBarsButtonModel under a separate type name.
    /// </summary>
    public class SelStructTabBarsModel : TabBarsButtonModel
    {
        public SelStructTabBarsModel()
        {
        }
    }
}
