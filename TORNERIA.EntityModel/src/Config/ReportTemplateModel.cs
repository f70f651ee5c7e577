using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Enums.Config;
using System;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 报表模板对象
    /// </summary>
    [TableInfo("T_ORTS")]
    public class ReportTemplateModel
    {
        /// <summary>
        /// Text of the form "ReportID:ReportName". A null part becomes empty text, so a template
        /// with ID "R01" and no name shows "R01:".
        /// </summary>
        public override string ToString()
        {
            // Plain string concatenation, so a null ReportID or ReportName never throws here.
            return ReportID + ":" + ReportName;
        }

        /// <summary>
        /// 报表模板ID 唯一 系统自动生成
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ReportID { get; set; }

        /// <summary>
        /// 查询ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 用户签名
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 用户标志
        /// </summary>
        public string UserFlag { get; set; }

        /// <summary>
        /// 报表数据json
        /// </summary>
        public string ReportData { get; set; }

        /// <summary>
        /// 查询类型
        /// </summary>
        public QueryType ReportType { get; set; }

        /// <summary>
        /// 修改时间戳
        /// </summary>
        public long ModifyTime { get; set; }

        /// <summary>
        /// 报表模板名称
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 对于单据的报表模板，该属性表示绑定的模板编号
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 是否批量打印
        /// </summary>
        public bool IsBatchPrint { get; set; }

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
        /// 隐藏列名
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool HideColumn { get; set; }

        /// <summary>
        /// 网页简捷显示
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool Compact { get; set; }
    }
}
