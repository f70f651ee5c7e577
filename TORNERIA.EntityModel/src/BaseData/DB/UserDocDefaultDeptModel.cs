/*
 * Maps table T_OUCD: for each user and form ID, which together form the key, it stores one default
 * department code.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OUCD")]
    public class UserDocDefaultDeptModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }
        public string DeptCode { get; set; }
    }
}
