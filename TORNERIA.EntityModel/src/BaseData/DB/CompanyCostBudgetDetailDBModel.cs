/*
 * Maps a line of table T_OCCB1; rows are keyed by DocEntry plus LineNum, so one document holds
 * many lines, each naming its own budget department.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OCCB1")]
    public class CompanyCostBudgetDetailDBModel
    {
        /// <summary>
        /// 内部编码
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int LineNum { get; set; }
        /// <summary>
        /// 预算部门
        /// </summary>
        public string BudDept { get; set; }
    }
}
