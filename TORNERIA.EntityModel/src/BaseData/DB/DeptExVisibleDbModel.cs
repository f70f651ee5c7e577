/*
 * Maps table T_DPEX, whose three key columns pair a department with an object given by type and
 * value; ObjName is marked Ignore.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    /// <summary>
    /// 部门扩展可见权限
    /// </summary>
    [TableInfo("T_DPEX")]
    public class DeptExVisibleDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public string DeptCode { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string ObjValue { get; set; }
        /// <summary>
        /// 忽略存储，服务端内存
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ObjName { get; set; }
    }
}
