namespace TORNERIA.EntityModel.Enums.JinShui;

/// <summary>
/// 发票金额对应的价格类型
/// </summary>
public enum JSInvPriceBaseType
{
    /// <summary>
    /// 发票金额对应的是不含税价格
    /// </summary>
    ByBeforeVatPrice = 0,
    /// <summary>
    /// 发票金额对应的是含税价总计
    /// </summary>
    ByGTotal = 1,

    /// <summary>
    /// 发票金额对应的是含税价
    /// </summary>
    ByAfterVatPrice = 2
}
/// <summary>
/// 金税状态类型
/// </summary>
public enum JSInvStatusType
{
    /// <summary>
    /// 未开始,未提交
    /// </summary>
    Wait,
    /// <summary>
    /// 已开始,已提交未完成
    /// </summary>
    Begin,
    /// <summary>
    /// 完成,已提交已完成
    /// </summary>
    Complete,
    /// <summary>
    /// 错误,已提交但提交错误
    /// </summary>
    Error,
    /// <summary>
    /// 作废,其中挡权单据是对单据作废
    /// </summary>
    WriteOff,
    /// <summary>
    /// 切换,在金税之前的【删退】状态，其他是金税自己的状态
    /// </summary>
    Invalid
}

/// <summary>
/// 发票类型
/// </summary>
public enum JSInvoiceType
{
    /// <summary>
    ///增专
    /// </summary>
    ZengZhuan = 1,

    /// <summary>
    ///普票
    /// </summary>
    PuTong = 2,

    /// <summary>
    ///电子普通发票
    /// </summary>
    DianZi = 3
}
