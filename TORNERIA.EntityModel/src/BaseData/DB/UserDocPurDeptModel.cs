/*
 * Maps table T_OUPD, keyed by user, form ID and department together, so one user can hold many
 * department codes for the same form.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OUPD")]
    public class UserDocPurDeptModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string DeptCode { get; set; }
    }
}
