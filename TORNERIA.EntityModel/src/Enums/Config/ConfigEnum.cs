namespace TORNERIA.EntityModel.Enums.Config;

/// <summary>
/// 服务事件类型
/// </summary>
public enum ServiceEventType
{
    /// <summary>
    /// Values are implicit and start at 0, so adding a member anywhere but the end shifts the
    /// stored codes of every member after it.
    /// </summary>
    NONE,
    SendCustomizeMessage,
    RefreshUdoKey,
    SendSms,
    SendMail,
    SendWechat,
    SearchCompany,
    DataSync,
    CallApi //调用API接口
}

/// <summary>
/// NONE is 0 and the default for an unset field; the other members follow as 1, 2 and 3.
/// </summary>
public enum SigninShooseType
{
    NONE,
    Force,
    AutoSelectLeader,
    FixedUser,
    // 移动端代码使用的名称
    SigninShooseType_FixedUser = FixedUser,
    SigninShooseType_Lead = AutoSelectLeader,
}

/// <summary>
/// 短信模版类型
/// </summary>
public enum SmsTemplateType
{
    NONE,
    RegisterSuccessNotify,
    InternalRegisterSuccessNotify,
    VerificationCode,
    ApproveRefusal
}


/// <summary>
///样式条件类型
/// </summary>
public enum StyleConditonType
{
    /// <summary>
    /// Document is 0, so an unset condition reads as Document rather than as no condition.
    /// </summary>
    Document, //单据
    System, //系统
    FieldValue,//字段值
}

/// <summary>
/// 统计项类型
/// </summary>
public enum SummaryItemType
{
    /// <summary>
    /// Sum is 0 and is what an uninitialised summary item means.
    /// </summary>
    Sum,//总和
    Min,//最小
    Max,//最大
    Count,//计数
    Average,//平均
}

/// <summary>
/// 系统内置函数获取供应商filter类型
/// </summary>
public enum SysGetSupplierRuleType
{
    /// <summary>
    /// The values are negative, likely so that a rule code can sit in the same field as a positive
    /// supplier key without clashing.
    /// </summary>
    Preferred = -1,   //本商品的首选供应商
    PriceFirst = -2,   //最低单价的供应商
    RecentPurchase = -3  //最近采购的供应商
}

/// <summary>
/// 系统查询类型
/// </summary>
public enum SystemQueryType
{
    /// <summary>
    /// This is the only member, so its value is 0 and it is also what an unset field holds.
    /// </summary>
    DocumentBatch, //单据批量处理查询，Setting保存相关配置信息
}
/// <summary>
/// 表模版设置类型
/// </summary>
public enum TableTemplateType
{
    /// <summary>
    /// BomChild3 is pinned to 16, while SaleActivePlanMaster restarts at 8 and counts up to
    /// SaleActivePlanChild7 = 15. FixedAssetMaster = 17 then continues after BomChild3, which
    /// leaves every value unique.
    /// </summary>
    NONE,
    /// <summary>
    /// 主表
    /// </summary>
    Master,
    /// <summary>
    /// 明细表
    /// </summary>
    Detail,
    /// <summary>
    /// 运费表
    /// </summary>
    Freight,
    /// <summary>
    /// 订金表
    /// </summary>
    DrawDownPayment,
    /// <summary>
    /// 配方主表
    /// </summary>
    BomMaster,
    /// <summary>
    /// BOM子表1
    /// </summary>
    BomChild1,
    /// <summary>
    /// BOM子表2
    /// </summary>
    BomChild2,
    /// <summary>
    /// BOM子表3
    /// </summary>
    BomChild3 = 16,
    /// <summary>
    /// 销售活动计划主表
    /// </summary>
    SaleActivePlanMaster = 8,
    /// <summary>
    /// 销售活动子表1
    /// </summary>
    SaleActivePlanChild1,
    /// <summary>
    /// 销售活动子表2
    /// </summary>
    SaleActivePlanChild2,
    /// <summary>
    /// 销售活动子表3
    /// </summary>
    SaleActivePlanChild3,
    /// <summary>
    /// 销售活动子表4
    /// </summary>
    SaleActivePlanChild4,
    /// <summary>
    /// 销售活动子表5
    /// </summary>
    SaleActivePlanChild5,
    /// <summary>
    /// 销售活动子表6
    /// </summary>
    SaleActivePlanChild6,
    /// <summary>
    /// 销售活动子表7
    /// </summary>
    SaleActivePlanChild7,
    /// <summary>
    /// 固定资产主表
    /// </summary>
    FixedAssetMaster = 17,
    /// <summary>
    /// 固定资产子表1
    /// </summary>
    FixedAssetChild1,
    /// <summary>
    /// 固定资产子表2
    /// </summary>
    FixedAssetChild2,

    /// <summary>
    /// This is implicit and follows FixedAssetChild2 = 19, so BatchSerialMaster is 20 and
    /// BatchSerialChild1 is 21.
    /// </summary>
    BatchSerialMaster,

    BatchSerialChild1
}

/// <summary>
/// 表绑定类型
/// </summary>
public enum TableBindControlType : short
{
    /// <summary>
    /// The values are short and sparse (0–4, 30, 33). Stored rows keep these exact numbers, so gaps
    /// must not be filled by renumbering.
    /// </summary>
    Default = 0,
    Grid = 1,
    TreeList = 2,
    EditControl = 3,
    PivotGrid = 4,

    /// <summary>
    /// TodoList
    /// </summary>
    TodoList = 30,

    /// <summary>
    /// GanttControl
    /// </summary>
    GanttControl = 33
}

/// <summary>
/// 表管理设置类型
/// </summary>
public enum UdoRepositoryType
{
    /// <summary>
    /// 自研产品库
    /// </summary>
    SelfOrder,

    /// <summary>
    /// B1产品
    /// </summary>
    SboOrder,

    /// <summary>
    /// 自研定制开发库
    /// </summary>
    CustomizeOrder,

}

/// <summary>
/// 大小写转换类型
/// </summary>
public enum UpperLowerType
{
    /// <summary>
    /// Lower is 1 and Upper is 2. Each name is the source case being converted, as the doc comments
    /// describe.
    /// </summary>
    NONE,
    /// <summary>
    /// 小写转大写
    /// </summary>
    Lower,
    /// <summary>
    /// 大写转小写
    /// </summary>
    Upper
}

/// <summary>
/// OA is the only member and is 0, the same as an unset field.
/// </summary>
public enum UserLinkColleagueType : short
{
    OA
}

public enum UserRoleDeptType : short
{
    /// <summary>
    /// User=1, Role=2, Dept=3 and Company=4, which matches the first three values of the obsolete
    /// AtType.
    /// </summary>
    NONE,
    User, //用户
    Role, //角色
    Dept, //部门
    Company, //公司
    // 移动端代码使用的名称
    None = NONE,
    LocalUser = User,
    All = 5,
    CCUser = 6,
}


/// <summary>
/// 用户数据类型
/// </summary>
public enum UserTableType : short //数据权限的类型
{
    /// <summary>
    /// Numbering starts at 1, so 0 never maps to a member. Document through OrderDetail are 2–5,
    /// 6–9 are unused, and SysTable and Gantt are pinned to 10 and 11.
    /// </summary>
    NoObjectTable = 1,
    Document,//单据
    Tree,//树
    OrderMaster,//订单主表
    OrderDetail,//订单明细表
    SysTable = 10,//系统表
    Gantt = 11//FreeTable
}
