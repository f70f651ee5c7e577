namespace TORNERIA.EntityModel.Enums.Integral;

/// <summary>
/// 审核荣誉、友谊状态
/// </summary>
public enum IntegralApplyStatus
{
    /// <summary>
    /// 待审核
    /// </summary>
    Approval = 0,
    /// <summary>
    /// 审核通过
    /// </summary>
    Approved = 1
}
/// <summary>
/// 积分类目类型
/// </summary>
public enum IntegralCategoryType : short
{
    /// <summary>
    /// Custom is 0, so an unset category type is custom.
    /// </summary>
    Custom,//自定义类目
    UserProperty//亲善大使、火线催单较人自定义类目
}

public enum IntegralInputListFilter
{
    /// <summary>
    /// IAdded is 0 and is the default filter.
    /// </summary>
    IAdded,//我录入
    MyOwn//我自己的
}

/// <summary>
/// 操作类型
/// </summary>
public enum IntegralOptType : short
{
    /// <summary>
    /// NONE=0 and the operations take 1–13 in order, with Apply last at 13.
    /// </summary>
    NONE,
    CreateOrder,//创建订单
    Score,//点评
    Approve,//审批
    TaskComplete,//任务完成
    WifiSignin,//Wifi签到
    Comment,//评论
    Praise,//赞
    Clear,//积分清零
    Input,//自定义积分录入
    UserPropertyInit,//userProperty类标初始化
    UserPropertyByMonth,//userProperty类别--当月回顾
    TargetTaskComplete,//团队任务完成
    Apply //荣誉、友谊的申请
}

/// <summary>
/// 积分榜排序
/// </summary>
public enum IntegralRankFilter1
{
    /// <summary>
    /// ALL is 0, so no filter means every user.
    /// </summary>
    ALL,//所有
    Direct//直属
}
/// <summary>
/// 积分和勋章类型
/// </summary>
public enum IntegralRankFilter2
{
    /// <summary>
    /// ALL is 0 and is the default.
    /// </summary>
    ALL,//全部
    UserType//成员类型
}
/// <summary>
/// 排序方式
/// </summary>
public enum IntegralRankMethod
{
    /// <summary>
    /// 累计
    /// </summary>
    Cumulative,
    /// <summary>
    /// 当月
    /// </summary>
    ByMonth
}

/// <summary>
/// 自定义积分类目状态
/// </summary>
public enum IntegralRuleStatus : short
{
    /// <summary>
    /// Normal is 0, so a rule with no stored status counts as active.
    /// </summary>
    Normal,
    Deleted
}
/// <summary>
/// 积分系统类目
/// </summary>
public enum IntegralSysCategory
{
    /// <summary>
    /// Share is 0. This numbering is different from the matching members of IntegralOptType.
    /// </summary>
    Share,//新品分享
    Score,//点评积分
    Task,//任务积分
    Approve,//审批积分
    WifiSignin,//工作圈里wifi签到
    TargetTask,//团队任务
    Comment //评论
}

public enum IntegralType : short
{
    /// <summary>
    /// NONE=0, Cash=1, Honor=2.
    /// </summary>
    NONE,
    Cash,
    Honor
}
/// <summary>
/// 查积分的类型
/// </summary>
public enum LookIntegralType
{
    /// <summary>
    /// User is 0 and is the default lookup.
    /// </summary>
    User,
    Dept,
    Role,
    Category
}
