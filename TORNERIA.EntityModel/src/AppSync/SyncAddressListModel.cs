/*
 * Builds the address-book sync payload: departments, department members, roles, role members and
 * colleagues, plus plain user-sign lists for removed users, super users and managers. Every list
 * property reads a private list that is created along with the object. Its setter clears that list
 * and copies the new items in, so a getter never yields null, assigning null empties the list, and
 * later edits to the assigned list do not show through. The nested entry models use single-letter
 * JSON keys through Newtonsoft.Json's JsonProperty. Five LocalDataOptType properties carry an
 * operation for the colleague, department, department-member, role and role-member lists.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.AppSync
{
    /// <summary>
    /// Container for one sync batch; callers can fill it through the list setters or by adding to
    /// the lists the getters return, since those are the backing lists themselves.
    /// </summary>
    public class SyncAddressListModel
    {
        public List<SyncDeptModel> Depts
        {
            get
            {
                return listDept;
            }
            set
            {
                // Clear followed by AddRange makes assignment replace the contents: if Depts holds
                // two entries, assigning a list of three leaves exactly those three, and assigning
                // null leaves none.
                listDept.Clear();
                if (value != null) listDept.AddRange(value);
            }
        }
        public List<SyncDeptUserModel> DeptUsers
        {
            get
            {
                return listDeptUser;
            }
            set
            {
                listDeptUser.Clear();
                if (value != null) listDeptUser.AddRange(value);
            }
        }
        public List<SyncRoleModel> Roles
        {
            get
            {
                return listRole;
            }
            set
            {
                listRole.Clear();
                if (value != null) listRole.AddRange(value);
            }
        }
        public List<SyncRoleUserModel> RoleUsers
        {
            get
            {
                return listRoleUser;
            }
            set
            {
                listRoleUser.Clear();
                if (value != null) listRoleUser.AddRange(value);
            }
        }
        public List<SyncColleagueModel> Colleagues
        {
            get
            {
                return listColleague;
            }
            set
            {
                listColleague.Clear();
                if (value != null) listColleague.AddRange(value);
            }
        }
        /// <summary>
        /// RemoveUsers, SuperUsers and Managers hold bare int user signs; assigning [3, 5] over [1]
        /// leaves [3, 5] in the same list instance.
        /// </summary>
        public List<int> RemoveUsers
        {
            get
            {
                return listRemoveUser;
            }
            set
            {
                listRemoveUser.Clear();
                if (value != null) listRemoveUser.AddRange(value);
            }
        }
        public List<int> SuperUsers
        {
            get
            {
                return listSuperUser;
            }
            set
            {
                listSuperUser.Clear();
                if (value != null) listSuperUser.AddRange(value);
            }
        }
        public List<int> Managers
        {
            get
            {
                return listManager;
            }
            set
            {
                listManager.Clear();
                if (value != null) listManager.AddRange(value);
            }
        }
        /// <summary>
        /// 隐藏角色值
        /// </summary>
        public bool HideRole { get; set; }
        /// <summary>
        /// Operations exist only for colleagues, departments, department members, roles and role
        /// members; the three user-sign lists have none.
        /// </summary>
        public LocalDataOptType ColleagueOpt { get; set; }
        public LocalDataOptType DeptOpt { get; set; }
        public LocalDataOptType DeptUserOpt { get; set; }
        public LocalDataOptType RoleOpt { get; set; }
        public LocalDataOptType RoleUserOpt { get; set; }
        /// <summary>
        /// Field initializers run before any setter call, so each setter can call Clear without a
        /// null check even though these fields are declared below the properties.
        /// </summary>
        private List<SyncDeptModel> listDept = new List<SyncDeptModel>();
        private List<SyncDeptUserModel> listDeptUser = new List<SyncDeptUserModel>();
        private List<SyncRoleModel> listRole = new List<SyncRoleModel>();
        private List<SyncRoleUserModel> listRoleUser = new List<SyncRoleUserModel>();
        private List<SyncColleagueModel> listColleague = new List<SyncColleagueModel>();
        private List<int> listRemoveUser = new List<int>();
        private List<int> listSuperUser = new List<int>();
        private List<int> listManager = new List<int>();
    }
    /// <summary>
    /// One colleague entry under keys A to M; unlike the list properties elsewhere in this file,
    /// Branchs is a plain auto-property and can be null.
    /// </summary>
    public class SyncColleagueModel
    {
        [JsonProperty("A")]
        public int UserSign { get; set; }
        [JsonProperty("B")]
        public string UserName { get; set; }
        /// <summary>
        /// 拼音
        /// </summary>
        [JsonProperty("C")]
        public string PinYin { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty("D")]
        public string MobilePhone { get; set; }
        [JsonProperty("E")]
        public bool PhoneHide { get; set; }
        /// <summary>
        /// 站点
        /// </summary>
        [JsonProperty("F")]
        public List<int> Branchs { get; set; }
        [JsonProperty("G")]
        public string UserCode { get; set; }
        [JsonProperty("H")]
        public string RoleNames { get; set; }
        [JsonProperty("I")]
        public string DeptNames { get; set; }
        [JsonProperty("J")]
        public string IconUrl { get; set; }
        [JsonProperty("K")]
        public long PlatformUserSign { get; set; }
        [JsonProperty("L")]
        public bool IsExternal { get; set; }
        [JsonProperty("M")]
        public string DftDept { get; set; }
    }
    /// <summary>
    /// One department entry under keys A to F, identified by the string DeptCode that
    /// SyncDeptUserModel entries also carry.
    /// </summary>
    public class SyncDeptModel
    {
        [JsonProperty("A")]
        public string DeptCode { get; set; }
        [JsonProperty("B")]
        public string DeptName { get; set; }
        [JsonProperty("C")]
        public string PinYin { get; set; }
        [JsonProperty("D")]
        public string ParentCode { get; set; }
        [JsonProperty("E")]
        public bool HideUser { get; set; }
        [JsonProperty("F")]
        public int BrchId { get; set; }
    }
    /// <summary>
    /// Lists the int user signs under one DeptCode; because of the clear-and-copy setter, Users
    /// never reads null.
    /// </summary>
    public class SyncDeptUserModel
    {
        [JsonProperty("A")]
        public string DeptCode { get; set; }
        [JsonProperty("B")]
        public List<int> Users
        {
            get
            {
                return listUser;
            }
            set
            {
                listUser.Clear();
                if (value != null) listUser.AddRange(value);
            }
        }
        /// <summary>
        /// readonly fixes the list instance; the setter changes only its contents.
        /// </summary>
        private readonly List<int> listUser = new List<int>();
    }
    /// <summary>
    /// One role entry under keys A to D, identified by the int RoleID that SyncRoleUserModel
    /// entries also carry.
    /// </summary>
    public class SyncRoleModel
    {
        [JsonProperty("A")]
        public int RoleID { get; set; }
        [JsonProperty("B")]
        public string RoleName { get; set; }
        [JsonProperty("C")]
        public string PinYin { get; set; }
        [JsonProperty("D")]
        public int BrchId { get; set; }
    }
    /// <summary>
    /// Pairs one RoleID with its user signs and uses the same null-to-empty setter.
    /// </summary>
    public class SyncRoleUserModel
    {
        [JsonProperty("A")]
        public int RoleID { get; set; }
        [JsonProperty("B")]
        public List<int> Users
        {
            get
            {
                return listUser;
            }
            set
            {
                listUser.Clear();
                if (value != null) listUser.AddRange(value);
            }
        }
        /// <summary>
        /// Not readonly, but only Clear and AddRange touch it, so the getter keeps returning the
        /// same instance.
        /// </summary>
        private List<int> listUser = new List<int>();
    }
}
