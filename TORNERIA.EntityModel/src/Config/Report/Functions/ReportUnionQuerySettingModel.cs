/*
 * Holds the queries combined into a union query list. Each item gives a query code, its caption, a
 * sort number and the name of the table holding its data.
 */
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    //联合查询列表设置
    public class ReportUnionQuerySettingModel
    {
        /// <summary>
        /// Starts as an empty list rather than null, so items can be added without a null check.
        /// </summary>
        public List<ReportUnionQueryItemModel> UnionQuerys { get; set; } = new List<ReportUnionQueryItemModel>();
    }

    //联合查询列表设置子项目
    public class ReportUnionQueryItemModel
    {
        /// <summary>
        /// 查询列表编码
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 列表标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }

        /// <summary>
        /// 数据所在Table的名称
        /// </summary>
        public string TableName { get; set; }
    }
}
