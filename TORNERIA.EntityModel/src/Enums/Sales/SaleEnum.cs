namespace TORNERIA.EntityModel.Enums.Sales;

/// <summary>
/// 商机状态类型
/// </summary>
public enum ChanceStatusType : int
{
    /// <summary>
    /// 悬而未决
    /// </summary>
    OutStand = 1,

    /// <summary>
    /// 赢了
    /// </summary>
    Win = 2,

    /// <summary>
    /// 输了
    /// </summary>
    Loss = 3
}

/// <summary>
/// This starts at 1, and Week and Day follow as 2 and 3.
/// </summary>
public enum DifType : int
{
    /// <summary>
    /// 挑战周期为月
    /// </summary>
    Mouth = 1,

    /// <summary>
    /// 挑战周期为周
    /// </summary>
    Week,

    /// <summary>
    /// 挑战周期为天
    /// </summary>
    Day
}

/// <summary>
/// Sale is 1 and Purchase is 2.
/// </summary>
public enum OpprType : int
{
    /// <summary>
    /// 销售商机
    /// </summary>
    Sale = 1,

    /// <summary>
    /// 采购商机
    /// </summary>
    Purchase
}

/// <summary>
/// 威胁级别类型
/// </summary>
public enum ThreatLevlType : short
{
    /// <summary>
    /// This starts at 1, and 0 is not a threat level.
    /// </summary>
    Low = 1,
    Middle,
    High
}
