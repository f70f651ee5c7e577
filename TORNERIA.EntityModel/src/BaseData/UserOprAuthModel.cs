/*
 * Maps table T_UOAU, giving a user one AppOprAuthType code per row, keyed by both.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData
{
    [TableInfo("T_UOAU")]
    public class UserOprAuthModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public AppOprAuthType AuthCode { get; set; }
    }
}
