using TORNERIA.DataUtils;
using System;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 用户的报表模板对象
    /// </summary>
    [TableInfo("T_ORFL")]
    public class UserReportTemplateModel
    {
        /// <summary>
        /// Composite key text built from the two primary-key columns. UserSign 5 and ReportID "R01"
        /// give "5_R01". It is marked Ignore, so it is never stored as a column of T_ORFL. Because
        /// UserSign is an int, the first underscore always ends the user part.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ID => $"{UserSign}_{ReportID}";

        /// <summary>
        /// 用户Id
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ReportID { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 报表模板数据
        /// </summary>
        public string ReportData { get; set; }

        /// <summary>
        /// 修改时间戳
        /// </summary>
        public long ModifyTime { get; set; }

        /// <summary>
        /// 隐藏列名
        /// </summary>
        public bool HideColumn { get; set; }

        /// <summary>
        /// 网页简捷显示
        /// </summary>
        public bool Compact { get; set; }
    }
}
