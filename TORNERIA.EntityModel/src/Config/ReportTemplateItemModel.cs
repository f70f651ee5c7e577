using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 报表列表输出项实体
    /// </summary>
    public class ReportTemplateItemModel
    {
        /// <summary>
        /// 报表模板ID
        /// </summary>
        public string ReportID { get; set; }

        /// <summary>
        /// 查询ID（打印格式）
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 报表模板名称
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTimeOffset CreateDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTimeOffset? UpdateTime { get; set; }

        /// <summary>
        /// 打印报表的报表类型
        /// </summary>
        public PrintReportType PrintReportType { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// 下载文档格式
        /// </summary>
        public string NotExportFormat { get; set; }

        /// <summary>
        /// 关联的查询的名称
        /// </summary>
        public string QueryName { get; set; }

        /// <summary>
        /// 报表分类ID
        /// </summary>
        public int ClassID { get; set; }

        /// <summary>
        /// 是否为创建报表表
        /// </summary>
        public bool IsCreate { get; set; }

        /// <summary>
        /// 报表分类
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 已绑定模板的名称
        /// </summary>
        public string FormNames { get; set; }
    }
}
