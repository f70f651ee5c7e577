/*
 * Maps table T_OUDL, keyed by UserSign plus DeptCode, so one user can be linked to several
 * departments; UpdateTime is nullable.
 */
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OUDL")]
    public class DeptUserDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string DeptCode { get; set; }
        public DateTime? UpdateTime { get; set; }
    }
}
