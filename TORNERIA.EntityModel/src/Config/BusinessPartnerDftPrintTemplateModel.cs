namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 业务伙伴默认打印模板表。
    /// </summary>
    [TableInfo("T_OUDR1")]
    public class BusinessPartnerDftPrintTemplateModel
    {
        #region 表设计样式
        /// <summary>
        /// 单据编码。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }
        /// <summary>
        /// 模板编码。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ReportID { get; set; }
        /// <summary>
        /// 业务伙伴代码。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string CardCode { get; set; }
        /// <summary>
        /// 业务伙伴名称。
        /// </summary>
        public string CardName { get; set; }
        #endregion
    }
}
