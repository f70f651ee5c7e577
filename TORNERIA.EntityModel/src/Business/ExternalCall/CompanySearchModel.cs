using System;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
	/// <summary>
	/// 企业查询
	/// </summary>
	[TableInfo("T_CTQI")]
    public class CompanySearchModel
	{
		/// <summary>
		/// 查询ID
		/// </summary>
		[ColumnInfo(PrimaryKey = true)]
		public int ID { get; set; }
		/// <summary>
		/// 企业ID
		/// </summary>
		[ColumnInfo(Ignore = true)]
		public int CompanyID { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public int UserSign { get; set; }

		/// <summary>
		/// 建单日期
		/// </summary>
		public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 法人姓名
        /// </summary>
        public string LegalPersonName { get; set; }
    }
}
