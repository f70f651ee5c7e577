/*
 * Maps a role row of table T_OPRE keyed by RoleID alone, with name, description, sort order,
 * remark, nullable update time and BrchId.
 */
using System;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OPRE")]
    public class RoleDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public Int32 RoleID { get; set; }
        public String RoleName { get; set; }
        public String RoleDesc { get; set; }
        public Int32 SortFlag { get; set; }
        public String Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public Int32 BrchId { get; set; }
    }
}
