/*
 * Maps a row of table T_WIST1 whose three key columns join a Code to an object given by type and
 * code.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_WIST1")]
    public class AttendanceUserDBModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public UserRoleDeptType ObjType { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string ObjCode { get; set; }
    }
}
