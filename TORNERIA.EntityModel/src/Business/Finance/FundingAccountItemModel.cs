namespace TORNERIA.EntityModel.Business.Finance
{
    /// <summary>
    /// 资金账户(使用人)
    /// </summary>
    [TableInfo("T_OFFC1")]
    public class FundingAccountItemModel
    {
        /// <summary>
        /// 资金账户标识
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
    }
}
