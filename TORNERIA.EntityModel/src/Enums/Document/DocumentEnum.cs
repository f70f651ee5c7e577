using MessagePack;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Enums.Document;

/// <summary>
/// 库存数量类型
/// </summary>
public enum AccumType : short
{
    /// <summary>
    /// Implicit values: OnHand=1, Committed=2, Order=3, Consignation=4, Count=5.
    /// </summary>
    NONE,
    /// <summary>
    /// 现有量
    /// </summary>
    OnHand,
    /// <summary>
    /// 已承诺
    /// </summary>
    Committed,
    /// <summary>
    /// 已订购
    /// </summary>
    Order,
    /// <summary>
    /// Consignation
    /// </summary>
    Consignation,
    /// <summary>
    /// 计数单数量
    /// </summary>
    Count
}

/// <summary>
/// 自动收货计算规则
/// </summary>
public enum AutoRecRuleType : short
{
    /// <summary>
    /// Default is 0 and is what an unset rule resolves to.
    /// </summary>
    Default,
    LastRec,
    Current,
    CurrentOrHistory
}

/// <summary>
/// 自动配送计算规则
/// </summary>
public enum AutoShipRuleType : short
{
    /// <summary>
    /// SingleChoice is 0, so it is the rule applied when no rule has been chosen.
    /// </summary>
    SingleChoice,
    BinLocaNumOrder,
    AlteSortNumOrder,
    AvaiQuanDescOrder,
    AvaiQuanAscOrder,
    Queue,
    Stack
}

/// <summary>
/// 批号序列号类型
/// </summary>
public enum BatchSerialType : short
{
    /// <summary>
    /// Batch=1 and Serial=2. These line up with ItemManageModeType only for NONE; there, SerNum is
    /// 1 and BtchNum is 2.
    /// </summary>
    NONE,
    /// <summary>
    /// 批次
    /// </summary>
    Batch,
    /// <summary>
    /// 序列号
    /// </summary>
    Serial
}

/// <summary>
/// 序列号检查状态类型
/// </summary>
public enum CheckSerialNumStatusType : short
{
    /// <summary>
    /// 不存在
    /// </summary>
    NotExists,
    /// <summary>
    /// 不可用
    /// </summary>
    CanNotUse,
    /// <summary>
    /// 可用
    /// </summary>
    CanUse
}

/// <summary>
/// 计价方法
/// </summary>
public enum CostEvalMethodType : short
{
    /// <summary>
    /// 移动平均价
    /// </summary>
    MovingAverage,
    /// <summary>
    /// 标准成本
    /// </summary>
    Standard
}

/// <summary>
/// 表体行的金额字段所属货币类型
/// </summary>
public enum DocSourceCurrencyType
{
    /// <summary>
    /// 原币,单据本位币
    /// </summary>
    Local = 0,
    /// <summary>
    /// 系统币种,本机
    /// </summary>
    System = 1,
    /// <summary>
    /// 业务伙伴币种
    /// </summary>
    BPCurrency = 2,
    /// <summary>
    /// 单据本位币 (同 Local)
    /// </summary>
    Document = Local,
}


/// <summary>
/// 单据动作
/// </summary>
public enum DocumentActionType : short
{
    /// <summary>
    /// IN=1 and Out=2. BaseEntryAdd is pinned to 6, and 3–5 have no name.
    /// </summary>
    NONE,
    /// <summary>
    /// 入库
    /// </summary>
    IN,
    /// <summary>
    /// 出库
    /// </summary>
    Out,

    /// <summary>
    /// 可添加
    /// </summary>
    BaseEntryAdd=6
}

/// <summary>
/// 单据数据修改状态
/// </summary>
public enum DocumentDataModifyType
{
    /// <summary>
    /// New is 0, so a record whose state was never set is handled as new.
    /// </summary>
    New = 0,
    /// <summary>
    /// 更新
    /// </summary>
    Modified = 1,
    /// <summary>
    /// 删除
    /// </summary>
    Deleted = 2
}


/// <summary>
/// 单据日期类型
/// </summary>
public enum DocumentDateType : short
{
    /// <summary>
    /// DocumentDate=1, SystemDate=2 and DocDate=3 are distinct codes even though two of the names
    /// read alike.
    /// </summary>
    NONE,
    DocumentDate,
    SystemDate,
    DocDate
}

/// <summary>
/// 单据操作日志类型
/// </summary>
public enum DocumentOptLogType : short
{
    /// <summary>
    /// This starts at 1, and 0 has no member.
    /// </summary>
    BPartner = 1,
    Item = 2,
    User = 3,
}

/// <summary>
/// 单据表体状态类型
/// </summary>
public enum DocumentStatusType
{
    /// <summary>
    /// This starts at 1, so a zero status is not a valid line state.
    /// </summary>
    Open = 1,
    Printed = 2,
    Closed = 3,
    Canceled = 4,
    Rejected = 5,
    /// <summary>
    /// 已交付
    /// </summary>
    Delivered = 6,
    /// <summary>
    /// 已付款
    /// </summary>
    Paid = 7
}


/// <summary>
/// 出入库流水账事务类型
/// </summary>  
public enum DocumentTransactionType : short
{
    /// <summary>
    /// These values are explicit and contiguous from 0 to 18. The numbers are the persisted
    /// identity of each transaction kind.
    /// </summary>
    TRANSACTION_UNKNOWN = 0,
    TRANSACTION_IN = 1,
    TRANSACTION_OUT = 2,
    TRANSACTION_SET = 3,
    TRANSACTION_COMPLETE = 4,
    TRANSACTION_EMPTY = 5,
    TRANSACTION_REVALUATION = 6,
    TRANSACTION_REVALUATION_INCREASE = 7,
    TRANSACTION_REVALUATION_DECREASE = 8,
    TRANSACTION_CLOSE_IN = 9,
    TRANSACTION_CLOSE_OUT = 10,
    TRANSACTION_NEGATIVE_REVALUATION = 11,
    TRANSACTION_NULLIFY = 12,
    TRANSACTION_RESERVE_CI_IN = 13,
    TRANSACTION_RESERVE_CI_OUT = 14,
    TRANSACTION_RESERVE_CI_REVAL_INC = 15,
    TRANSACTION_RESERVE_CI_REVAL_DEC = 16,
    TRANSACTION_REVAL_PRICE_CHANGE_INCREASE = 17,
    TRANSACTION_REVAL_PRICE_CHANGE_DECREASE = 18,
}

/// <summary>
/// 总账科目确定方式
/// </summary>
public enum GLMethodType : short
{
    /// <summary>
    /// 仓库
    /// </summary>
    Warehouse,
    /// <summary>
    /// 商品组
    /// </summary>
    ItemGroup
}

/// <summary>
/// 流程领料方法类型
/// </summary>
public enum IssueMethodType : short
{
    /// <summary>
    /// 逆冲
    /// </summary>
    Backflush,
    /// <summary>
    /// 手动    
    /// </summary>
    Manual
}

/// <summary>
/// 商品批号序列号类型
/// </summary>
public enum ItemManageModeType : short
{
    /// <summary>
    /// SerNum=1 and BtchNum=2. The order is the reverse of BatchSerialType, which has Batch=1.
    /// </summary>
    NONE,
    SerNum,
    BtchNum
}

/// <summary>
/// 采购类型
/// </summary>
public enum ItemPlaningType : short
{
    /// <summary>
    /// NONE is 0 and means no planning method; MRP is 1.
    /// </summary>
    NONE,
    /// <summary>
    /// 物料需求计划
    /// </summary>
    MRP
}

/// <summary>
/// 锁定单据类型
/// </summary>
public enum LockDocType : short
{
    /// <summary>
    /// 锁定
    /// </summary>
    Locked = 0,
    /// <summary>
    /// 释放
    /// </summary>
    Release = 1
}


/// <summary>
/// 锁定库存商品类型
/// </summary>
public enum LockStockGoodsType : short
{
    /// <summary>
    /// 用户按用户
    /// </summary>
    ByUser = 0,
    /// <summary>
    /// 业务伙伴
    /// </summary>
    ByPartner = 1,
    /// <summary>
    /// 单据
    /// </summary>
    ByDocument = 2
}

/// <summary>
/// 付款条件开始类型
/// </summary>
public enum PaymentTermsStartType : short
{
    /// <summary>
    /// MonthEnd=1, HalfMonth=2, BeginMonth=3. These are the same numbers as PayDuMonthType's
    /// MonthEnd, MonthHalf and MonthBegin.
    /// </summary>
    NONE,
    /// <summary>
    /// 月结
    /// </summary>
    MonthEnd,
    /// <summary>
    /// 半月结
    /// </summary>
    HalfMonth,
    /// <summary>
    /// 月初
    /// </summary>
    BeginMonth
}

/// <summary>
/// 报价模式
/// </summary>
public enum PriceModeType
{
    /// <summary>
    /// GrossPrice is 0 and is the default when no mode is stored.
    /// </summary>
    GrossPrice,//含税价
    UnitPrice//未税价
}

/// <summary>
/// 最大入库计算规则类型
/// </summary>
public enum RecMaxType : short
{
    /// <summary>
    /// 最大库容
    /// </summary>
    MaxInventory,
    /// <summary>
    /// 最大重量
    /// </summary>
    MaxWeight,
    /// <summary>
    /// 最大库容和重量
    /// </summary>
    MaxInventoryAndWeight
}

/// <summary>
/// 自动入库
/// </summary>
public enum RecRuleType : short
{
    /// <summary>
    /// None is 0, BinNumber is 1 and AlteSortNumOrder is 2. This AlteSortNumOrder is 2, but the
    /// member of the same name in AutoShipRuleType is 1.
    /// </summary>
    None,
    BinNumber,
    /// <summary>
    /// 替代商品
    /// </summary>
    AlteSortNumOrder

}

/// <summary>
/// 库存审核日期类型
/// </summary>
public enum StockAuditDateType
{
    /// <summary>
    /// This starts at 1, so 0 is not a member.
    /// </summary>
    DocDate = 1,//单据日期
    SystemDate = 2,//创建日期
}

/// <summary>
/// 出入库类型
/// </summary>
public enum StockInOutType
{
    /// <summary>
    /// NONE=0, InStock=1, OutStock=2.
    /// </summary>
    NONE,
    InStock,
    OutStock
}

public enum StockReportDataType //库存报告数据类型
{
    /// <summary>
    /// These are explicit values from 0 to 3. Detail is the default.
    /// </summary>
    Detail = 0,
    Before = 1,
    After = 2,
    Group = 3
}

/// <summary>
/// 供应方式
/// </summary>
public enum SupplyMethodType : short
{
    /// <summary>
    /// 采购
    /// </summary>
    Buy,
    /// <summary>
    /// 生产
    /// </summary>
    Production
}
