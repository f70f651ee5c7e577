namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 用户默认打印模板表。
    /// </summary>
    [TableInfo("T_OUDR")]
    public class UserDftPrintTemplateModel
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
        /// 用户编码。
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        /// <summary>
        /// 全业务伙伴同步设置。
        /// </summary>
        public bool AllBP { get; set; }
        #endregion
    }
}
