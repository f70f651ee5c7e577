namespace TORNERIA.EntityModel.Business.Finance
{
    /// <summary>
    /// 资金账户
    /// </summary>
    [TableInfo("T_OFFC")]
    public class FundingAccountModel
    {
        /// <summary>
        /// DocEntry is the key. FundingAccountItemModel reuses the same DocEntry to link users to
        /// this account.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int DocEntry { get; set; }
        /// <summary>
        /// 分支机构标识
        /// </summary>
        public int BrchId { get; set; }
        /// <summary>
        /// 状态(是否启用)
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// 是否共享
        /// </summary>
        public bool IsPublic { get; set; }
        /// <summary>
        /// 账号号码
        /// </summary>
        public string AcctNum { get; set; }
        /// <summary>
        /// 账号名称
        /// </summary>
        public string AcctDesc { get; set; }
        /// <summary>
        /// 账号银行账号
        /// </summary>
        public string BankAcct { get; set; }
        /// <summary>
        /// 账户开户行
        /// </summary>
        public string OpeningBank { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 总账科目
        /// </summary>
        public string AcctCode { get; set; }

        /// <summary>
        /// 账户类型
        /// </summary>
        public string AcctType { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal Balance { get; set; }
        /// <summary>
        /// 账户余额(FC)
        /// </summary>
        public decimal BalanceFC { get; set; }
    }
}
