/*
 * Carries department data out to callers. DeptRspModel extends the stored department record with
 * extra visibility entries, the leader's name, a flag for hiding members and an AddKey for telling
 * apart departments being added. DeptUserDictModel indexes the same membership both ways: each
 * string key maps to its user numbers, and each user number maps back to its string keys.
 * UserDocDefaultDeptModel maps to table T_OUCD, keyed jointly on UserSign and FormID, so each user
 * holds at most one DeptCode per folder.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.BaseData.DB;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData
{
    /// <summary>
    /// 部门输出模型
    /// </summary>
    public class DeptRspModel : DeptDbModel
    {
        /// <summary>
        /// Leaves ExVisible as a fresh empty list, so callers can add to it without a null check.
        /// </summary>
        public DeptRspModel() : base()
        {

        }
        /// <summary>
        /// Builds from an existing DeptDbModel through the base constructor. The members added here
        /// keep their defaults: ExVisible is empty, the strings are null and HideUser is false.
        /// </summary>
        public DeptRspModel(DeptDbModel model) : base(model)
        {
        }
        /// <summary>
        /// 额外的部门可见范围（部门列表统计部门去除已存在后的，去重部门）
        /// </summary>
        public List<DeptExVisibleModel> ExVisible { get;set; }= new List<DeptExVisibleModel>();
        /// <summary>
        /// 部门领导人名
        /// </summary>
        public string LeaderUserName { get; set; }
        /// <summary>
        /// 是否隐藏部门成员
        /// </summary>
        public bool HideUser { get; set; }
        /// <summary>
        /// 区别新增的部门
        /// </summary>
        public string AddKey { get; set; }
    }

    /// <summary>
    /// One extra visibility entry; ObjType tells which kind of object ObjValue and ObjName refer
    /// to.
    /// </summary>
    public class DeptExVisibleModel 
    {
        public UserRoleDeptType ObjType { get; set; }
        public string ObjValue { get; set; }
        public string ObjName { get; set; }
    }

    /// <summary>
    /// 部门用户词典模型
    /// </summary>
    public class DeptUserDictModel
    {
        /// <summary>
        /// 部门用户
        /// </summary>
        public Dictionary<string, List<int>> DeptUser { get; set; } = new Dictionary<string, List<int>>();
        /// <summary>
        /// 用户部门
        /// </summary>
        public Dictionary<int, List<string>> UserDept { get; set; } = new Dictionary<int, List<string>>();
    }

    /// <summary>
    /// 用户文件夹默认部门扩展表
    /// </summary>
    [TableInfo("T_OUCD")]
    public class UserDocDefaultDeptModel 
    {
        /// <summary>
        /// ID  用户签名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        /// <summary>
        /// 文件夹ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }
        /// <summary>
        /// 默认部门Code
        /// </summary>
        public string DeptCode { get; set; }
    }
}
