/*
 * Maps table T_ODCB keyed by DocEntry alone, so each document row carries a single department code
 * in DeptCode.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_ODCB")]
    public class DeptCostBudgetDBModel
    {
        /// <summary>
        /// 内部编码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DeptCode { get; set; }
    }
}
