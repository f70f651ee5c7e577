using TORNERIA.EntityModel.Enums.IM;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Enums.Message;

/// <summary>
/// 统购信息类型
/// </summary>
public enum ICRFQMessageCategoryType
{
    /// <summary>
    /// Inquiry is 1 and Quote is 2. No member is 0.
    /// </summary>
    Inquiry = 1, //询价
    Quote = 2 //报价
}

/// <summary>
/// 信息通知设置类型
/// </summary>
public enum MessageNotifySetType : short
{
    /// <summary>
    /// 提醒
    /// </summary>
    Remind,
    /// <summary>
    /// 不提醒
    /// </summary>
    NotRemind
}

/// <summary>
/// 信息类型
/// </summary>
public enum MessageType : short
{
    /// <summary>
    /// Codes 1–9 are sequential. The OA group restarts at 11 (OAExtend) and runs to OASchedule =
    /// 24. EMail=50 and ForceExit=100 leave gaps for new members.
    /// </summary>
    NONE,
    /// <summary>
    /// 工作圈
    /// </summary>
    IMGroup,
    /// <summary>
    /// 警报
    /// </summary>
    Alarm,
    /// <summary>
    /// OA审批
    /// </summary>
    OAApprove,
    /// <summary>
    /// 订单触发邮件
    /// </summary>
    OrderTrigger,
    /// <summary>
    /// IM
    /// </summary>
    IM,
    /// <summary>
    /// 时间提醒
    /// </summary>
    TimeRemind,
    /// <summary>
    /// 报表
    /// </summary>
    Report,
    /// <summary>
    /// 统购询报价
    /// </summary>
    ICRFQ,
    /// <summary>
    /// 发票核验通知
    /// </summary>
    InvoiceCheck,

    #region OA
    /// <summary>
    /// The OA members are implicit from 11 on, so inserting one here shifts every code up to
    /// OASchedule.
    /// </summary>
    OAExtend = 11,
    /// <summary>
    /// 评分小组
    /// </summary>
    OAScoreExtend,
    /// <summary>
    /// 论坛
    /// </summary>
    OABBS,
    /// <summary>
    /// 共享
    /// </summary>
    OAShare,
    /// <summary>
    /// 任务
    /// </summary>
    OATask,
    /// <summary>
    /// 日志
    /// </summary>
    OAJournal,
    /// <summary>
    /// 签到
    /// </summary>
    OASignIn,
    /// <summary>
    /// 拜访战报记录
    /// </summary>
    OAVisitorReport,
    /// <summary>
    /// 评论
    /// </summary>
    Comment,
    /// <summary>
    /// 赞日志、新品
    /// </summary>
    Praise,
    /// <summary>
    /// 关注
    /// </summary>
    Concern,
    /// <summary>
    /// 动态中@我
    /// </summary>
    AtMe,
    /// <summary>
    /// 待办事项
    /// </summary>
    OATodo,
    /// <summary>
    /// 工作日程
    /// </summary>
    OASchedule,
    #endregion OA

    /// <summary>
    /// 邮件
    /// </summary>
    EMail = 50,

    /// <summary>
    /// 强制下线
    /// </summary>
    ForceExit = 100,
    // 移动端代码使用的名称
    ALARM = 101,
    AuthorExpireNotice = 102,
    AuthorExpiredMsg = 103,
    BBS = 104,
    ChangeOrder = 105,
    CommentAtMe = 106,
    CustomerComment = 107,
    Default = 108,
    DemoSecret = 109,
    EquipmentAlert = ALARM,
    Notice = 111,
    OA任务 = 112,
    OA分享 = 113,
    OA审批 = 114,
    OA日志 = 115,
    OA讨论区 = 116,
    PrepaySettle = 117,
    PurchaseOrder = 118,
    REPORT = 119,
    ReplyAtMe = 120,
    ReturnOrder = 121,
    SupplementaryOrder = 122,
    TO_BE_SIGN = 123,
    TO_DO = 124,
    TapCommentFromPraise = 125,
    TapDynamicReview = 126,
    TapMeReply = 127,
    TapMyPostPraise = 128,
    WaitAduitPurch = 129,
}

/// <summary>
/// EqualSender is 0 and is the default handling.
/// </summary>
public enum RecMsgHandlerType
{
    EqualSender, //和发送方一样处理
    OnlyReceive, //仅收到
    OnlyAt, //仅At
    OnlyNotify, //仅提醒
    AtAndNotify //At加提醒
}

public enum RelatQueueMsgEnum
{
    /// <summary>
    /// This starts at 1, so 0 is not a queue action.
    /// </summary>
    SendMsg = 1, //发送到队列处理消息,    
    Recall = 2, //消息撤回
    SendGrpChange = 3, //工作圈发生变更需要推送消息给成员
    GroupsChange = 4 //切换工作圈
}

public enum SetNotifyEventMsgEnum
{
    /// <summary>
    /// Group is 0 and is the default scope.
    /// </summary>
    Group = 0,
    GroupType = 1,
    Title = 2,
    TitleSubType = 3
}

public enum UserTypeMsgEnum : short
{
    /// <summary>
    /// Member is 0, so a row with no role stored counts as an ordinary member.
    /// </summary>
    Member = 0,
    Owner = 1,
    Manager = 2,
    Approver = 3, //审批人    
    Counter = 4, //会签人
}
