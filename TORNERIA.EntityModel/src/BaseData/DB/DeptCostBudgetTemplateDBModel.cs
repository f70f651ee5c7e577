/*
 * Maps table T_ODBT keyed by DocEntry alone; each template row holds a single budget department in
 * BudDept.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_ODBT")]
    public class DeptCostBudgetTemplateDBModel
    {
        /// <summary>
        /// 内部编码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string BudDept { get; set; }
    }
}
