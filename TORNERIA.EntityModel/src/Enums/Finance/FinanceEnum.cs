namespace TORNERIA.EntityModel.Enums.Finance;
/// <summary>
/// 会计科目状态类型
/// </summary>
public enum AccountStatusType
{
    /// <summary>
    /// HasTransaction=1 and UseInTable=2.
    /// </summary>
    None,
    /// <summary>
    /// 有交易
    /// </summary>
    HasTransaction,
    /// <summary>
    ///  使用
    /// </summary>
    UseInTable

}
/// <summary>
/// 报表类型分类类型
/// </summary>
public enum AccountingCategorySourceType : short
{
    /// <summary>
    /// BalanceSheet=1, ProfitAndLoss=2, TrialBalance=3, Other=4.
    /// </summary>
    NONE,
    /// <summary>
    /// 资产负债表
    /// </summary>
    BalanceSheet,
    /// <summary>
    /// 损益表
    /// </summary>
    ProfitAndLoss,
    /// <summary>
    /// 试算平衡表
    /// </summary>
    TrialBalance,
    /// <summary>
    /// 其他
    /// </summary>
    Other
}

/// <summary>
/// 会计分录类型
/// </summary>
public enum AccountingType : short
{
    /// <summary>
    /// 销售
    /// </summary>
    Sale,
    /// <summary>
    /// 出库
    /// </summary>
    Out,
    /// <summary>
    /// 其他
    /// </summary>
    Other
}
/// <summary>
/// 会计科目期间状态类型
/// </summary>
public enum PostingPeriodStatusType : short
{
    /// <summary>
    /// 解锁
    /// </summary>
    Unlocked = 0,
    /// <summary>
    /// 除销售外解锁
    /// </summary>
    ExceptSaleUnlocked = 1,
    /// <summary>
    /// 关闭
    /// </summary>
    Closed = 2,
    /// <summary>
    /// 锁定
    /// </summary>
    Locked = 3
}
/// <summary>
/// 会计期间子类型
/// </summary>
public enum PostingPeriodSubType : short
{
    /// <summary>
    /// Year is pinned to 1, and the rest continue: Quarter=2, Month=3, Day=4.
    /// </summary>
    NONE = 0,
    Year = 1,
    Quarter,
    Month,
    Day
}
