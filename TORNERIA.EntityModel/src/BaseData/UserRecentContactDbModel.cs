/*
 * Maps table T_URCN: one row per user and contact, keyed by both, with LastDate.
 */
using System;

namespace TORNERIA.EntityModel.BaseData
{
    [TableInfo("T_URCN")]
    public class UserRecentContactDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public int CntctUser { get; set; }

        public DateTime LastDate { get; set; }
    }
}
