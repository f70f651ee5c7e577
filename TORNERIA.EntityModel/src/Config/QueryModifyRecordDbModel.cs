using System;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// Log row for a query's text; QString holds the new text and QVersion the published version.
    /// </summary>
    [TableInfo("T_OQLG")]
    public class QueryModifyRecordDbModel
    {
        /// <summary>
        /// 日志ID。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
		public int LogID { get; set; }

		
		/// <summary>
		/// 查询ID。
		/// </summary>
		public string QueryID { get; set; }

		
		/// <summary>
		/// 新文本。
		/// </summary>
		public string QString { get; set; }

		
		/// <summary>
		/// 注记1。
		/// </summary>
		public string Remark1 { get; set; }

		
		/// <summary>
		/// 注记2。
		/// </summary>
		public string Remark2 { get; set; }

		
		/// <summary>
		/// 建立日期。
		/// </summary>
		public DateTime CreateDate { get; set; }

		
		/// <summary>
		/// 更新日期。
		/// </summary>
		public DateTime? UpdateDate { get; set; }

		
		/// <summary>
		/// 创建人。
		/// </summary>
		public int UserSign { get; set; }

		
		/// <summary>
		/// 发布版本号。
		/// </summary>
		public int QVersion { get; set; }
	}
}
