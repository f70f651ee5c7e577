using TORNERIA.EntityModel.Param.Query;
using TORNERIA.EntityModel.Report;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 打印报表数据来源模型
    /// </summary>
    public class PrintReportDataSourceModel
    {
        /// <summary>
        /// 数据来源
        /// </summary>
        public DataSetModel DataSource { get; set; }

        /// <summary>
        /// 报表模板数据
        /// </summary>
        public ReportTemplateModel ReportTemplateData { get; set; }

        /// <summary>
        /// Word模板数据
        /// </summary>
        public WordPrintTemplateModel WordTemplateData { get; set; }

        /// <summary>
        /// 单据分录
        /// </summary>
        public object DocEntry { get; set; }

        /// <summary>
        /// 草稿ID
        /// </summary>
        public long DraftID { get; set; }

        /// <summary>
        /// 单据行的可用数据行
        /// </summary>
        public string UniqueFieldValue { get; set; }

        /// <summary>
        /// 邮件模板（报表）的名称
        /// </summary>
        public string SendMailName { get; set; }

        /// <summary>
        /// 打印报表名
        /// </summary>
        public string ReportName { get; set; }
    }
}
