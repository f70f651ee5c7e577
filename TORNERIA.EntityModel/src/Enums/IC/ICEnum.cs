using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Enums.IC;

/// <summary>
/// 接触记录操作类型
/// </summary>
public enum ICContactRecordOptType
{
    /// <summary>
    /// Remark is 0.
    /// </summary>
    Remark,//备注
    Call,//联系
    RFQ,//询价
    Quote//报价
}
/// <summary>
///  统购明细流程状态类型
/// </summary>
public enum ICDetailFlowStatusType : short
{
    /// <summary>
    /// Wait is 0, so a new detail line starts as waiting.
    /// </summary>
    Wait, //等待
    Started,//开始
    Disabled//禁用
}

/// <summary>
/// 统购流程节点类型
/// </summary>
public enum ICFlowNodeType
{
    /// <summary>
    /// Start=0, Stage=1, IFElse=2 and Line is pinned to 4. Value 3 has no name.
    /// </summary>
    Start,//开始节点
    Stage,//阶段
    IFElse,//条件节点
    Line = 4//连接线
}

/// <summary>
///  询报价选项操作类型
/// </summary>
public enum ICInquireOptType : short
{
    /// <summary>
    /// None is 0, so an unset option means no inquiry is sent.
    /// </summary>
    None,//无操作
    Immediately//立即询报价
}

/// <summary>
///  询报价有效类型
/// </summary>
public enum ICInquireValidType : short
{
    /// <summary>
    /// LongTime is 0, so an unset validity means long-term.
    /// </summary>
    LongTime,//长期有效
    FewDay//几天
}

public enum ICPlatformIdentityFilterType
{
    /// <summary>
    /// All is 0, so an unset filter applies no identity restriction.
    /// </summary>
    All,//全部
    SalesUser,//我的销售
    PurchaseUser//我的采购

}

public enum ICPlatformInqMarkFilterType
{
    /// <summary>
    /// Ignore is 0 and leaves marks unfiltered.
    /// </summary>
    Ignore,//不过滤标记
    UnMarked,//未标记
    Marked,//已标记
    SelectedMarks,//我选中的标记
}

/// <summary>
/// 询报价列表共享筛选类型
/// </summary>
public enum ICPlatformShareFilterType
{
    /// <summary>
    /// Ignore is 0 and All is 1. These are separate codes.
    /// </summary>
    Ignore,
    All,
    Yes, //共享
    No //非共享
}

/// <summary>
/// 统购广场排序类型
/// </summary>
public enum ICPlatformSortByType
{
    /// <summary>
    /// InquiryTime is 0 and is the default sort.
    /// </summary>
    InquiryTime,//按询价时间
    QuoteTime,////按报价时间
    NotifedTime//按被通知时间
}

/// <summary>
/// NONE is 0, and its doc comment makes it the "all inquiries" query. The time windows follow as
/// 2–6.
/// </summary>
public enum ICPlatformSysQueryType
{
    /// <summary>
    /// 所有询报价
    /// </summary>
    NONE,
    /// <summary>
    /// 未读询报价
    /// </summary>
    MyUnRead,
    /// <summary>
    /// 今天询报价
    /// </summary>
    Today,
    /// <summary>
    /// 2天内
    /// </summary>
    TwoDay,
    /// <summary>
    /// 3天内
    /// </summary>
    ThreeDay,
    /// <summary>
    /// 一周内
    /// </summary>
    OneWeek,
    /// <summary>
    /// 一个月内
    /// </summary>
    OneMonth
}
/// <summary>
/// 在线报价取价类型
/// </summary>
public enum ICPurInqStatusType : short
{
    /// <summary>
    /// 清除销售状态
    /// </summary>
    Normal = 0,
    /// <summary>
    /// 标记销售状态为已报价
    /// </summary>
    QuotedForSale = 1
}

/// <summary>
/// 搜索网站类型
/// </summary>
public enum ICSearchWebSiteType
{
    /// <summary>
    /// Unknown is 0, so an unset site is Unknown.
    /// </summary>
    Unknown,
    ICNet,
    Hqew
}

/// <summary>
/// This starts at 1, and 0 is not a status. The members go from waiting (1), through sent (2–3), to
/// one of two endings: ordered (4) or cancelled (5).
/// </summary>
public enum LineInquiryStatusType
{
    WaitingBuyerInquiry = 1, //客户未确定发起询报价时的状态  
    BuyerInquiry = 2, //客户发起时立刻向销售发起报价时的状态
    SaleInquiry = 3, //销售确定转发这条询报价，客户收到报价时的状态
    ClientOrder = 4, //客户选择转单，消耗询报价次数，客户发起询报价的状态
    ClientCancel = 5 //客户确定不转单，退还询报价次数,客户也收不到报价提醒了
}
