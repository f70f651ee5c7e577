using TORNERIA.EntityModel.Enums.General;
using System;

namespace TORNERIA.EntityModel.Enums.OA;

/// <summary>
/// User, Role and Dept have the same codes (1–3) as UserRoleDeptType. URL=4 has no counterpart
/// there, because Company is 4.
/// </summary>
[System.Obsolete("建议用统一同类型的 UserRoleDeptType 代替，by.alex")]
public enum AtType
{
    User = 1,
    Role = 2,
    Dept = 3,
    URL = 4
}

/// <summary>
/// OA点评关系表类型
/// </summary>
public enum CommentRelatSrcType
{
    /// <summary>
    /// The codes are explicit and sparse (1–8, 19, 21, 22). They are different from
    /// OARelationSourceType, which uses 9 for ApproveCountersign.
    /// </summary>
    CCUser = 1, //抄送人    
    AtUser = 2, //提醒人    
    FollowUser = 3, //关注人    
    CommentAtUser = 4, //评论中是由A提醒的相关人    
    ScoreUser = 5, //点评人    
    ApproveUser = 6, //审批人    
    ExecUser = 7, //接受者    
    CommentUser = 8, //评论人    
    OrderCreateUser = 19, //单创建人    
    BaseCommentUser = 21, //被评论人(比如回复就是被回复人)    
    ReportLeader = 22 //战报上级
}

/// <summary>
/// OA点评关系类型
/// </summary>
public enum CommentRelationSourceType : short
{
    /// <summary>
    /// This numbering differs from CommentRelatSrcType for the same roles. For example, AtUser is 2
    /// in both, but the creator is 3 here and 19 there.
    /// </summary>
    BaseCommentUser = 1, //被评论人(比如回复就是被回复人)
    AtUser = 2, //提醒人
    OrderCreateUser = 3, //单创建人
    OrderExecUser = 4, //接受者                                     
    OrderFollowUser = 5, //关注人
    OrderCommentUser = 6, //评论中是由A提醒的相关人
    OrderApproveUser = 7, //审批人
    OrderCcUser = 8, //抄送人
    OrderAtUser = 9, //@人
    OrderCommentAtUser = 10, //评论中是由A提醒的相关人
    CommentUser = 11, //评论人
    OrderParticipantUser = 12, //审批参与人
    ApproveCountersign = 13, //审批会签
}

public enum DataSourceFilter
{
    /// <summary>
    /// All is -1, and 0 is not a member.
    /// </summary>
    All = -1,
    MeCreate = 1, //我创建的，不包括我抄送、@、最后审批人（对跨部门报工来说）的
    MyDirectSubordinate = 2, //我的直接下属
    MyAllSubordinate = 3, //我的所有下属（按user_leader表层层递归）
    LinkColleague = 4, //相关同事
}

/// <summary>
/// 我的工作,桌面待办的类型
/// </summary>
public enum MyWorkType
{
    /// <summary>
    /// WaitApprove is 0 and is the default desk view.
    /// </summary>
    WaitApprove = 0, //待我审批    
    WaitReport = 1, //待我计划
    WaitScore = 2, //待我点评    
    Follow = 3, //关注的
}

/// <summary>
/// 企业动态与我相关的类型
/// </summary>
public enum OAFilterAboutUsType
{
    /// <summary>
    /// The values are identical to OAFilterCondType, member for member.
    /// </summary>
    All = 0, //全部    
    UnRead = 1, //未读    
    Read = 2, //已读    
    MeSend = 3, //我发起    
    MeReceived = 4, //待我阅、收到    
    WaitingMeScore = 5, //待我点评
}

/// <summary>
/// OA过滤条件类型
/// </summary>
public enum OAFilterCondType
{
    /// <summary>
    /// The values are identical to OAFilterAboutUsType.
    /// </summary>
    All = 0, //全部    
    UnRead = 1, //未读    
    Read = 2, //已读    
    MeSend = 3, //我发起    
    MeReceived = 4, //待我阅、收到    
    WaitingMeScore = 5, //待我点评
}
/// <summary>
/// OA与我相关筛选类型
/// </summary>
public enum OAFilterMeRelatType
{
    /// <summary>
    /// Values 17 and 18 are unused. Relat_4, Relat_9, Relat_10 and Relat_11 are different codes
    /// whose names end in MeReceived.
    /// </summary>
    Relat_0_MeAll = 0, //我的所有（目前没有使用）    
    Relat_1_MeUnRead = 1, //我的未读+所有的发起人    
    Relat_2_MeRead = 2, //我的已读+我的发起    
    Relat_3_MeSend = 3, //我的发起，关系表发起人=我    
    Relat_4_MeReceived = 4, //抄送给我的，关注               
    Relat_5_WaitingMeScore = 5, //待我点评，评选                                       
    Relat_6_ApproveWaitingMe = 6, //待审批中的                                     
    Relat_7_MeApprovePass = 7, //我审批通过的                                     
    Relat_8_MeApproveRejected = 8,//我拒绝的                                   
    Relat_9_MeReceived = 9, //@我的                                 
    Relat_10_MeReceived = 10, //提醒我的                                 
    Relat_11_MeReceived = 11, //待阅中的               
    Relat_12_MeNotExistsRead = 12, //除去我的已读、阅读过的            
    Relat_13_MeFollow = 13, //关注的                      
    Relat_14_MeExec = 14, //关系表中未完成的（我的任务）                           
    Relat_15_MeTodo = 15,//与我相关的所有待办（我收到的，我发起的，我抄送的）                           
    Relat_16_MeBroadcast = 16, //与我相关的广播types                             
    Relat_19_AlreadyMeScore = 19, //已我点评过的                    
    Relat_20_MeApproved = 20, //Oa审批，已经审批的包含审批中，审批完成，拒绝，而且审批人=我的（可能是最近审批人）
    Relat_21_CcToMe = 21, //动态，抄送给我的过滤，与Relat_4_MeReceived类似，但要多加一个过滤：ccuser字段包含此人则。PS:原来Relat_4_MeReceived中已包含
    // 移动端代码使用的名称
    Aduitor = 22,
    AdultTemplate = 23,
    All = 24,
    Any = 25,
    Applicant = 26,
    ApprovalWaitMe = 27,
    ApprovedByMe = 28,
    Comment = 29,
    CreateBy_Create = 30,
    CreateBy_Receiver = 31,
    Creator = 32,
    ExecuteTask = 33,
    FocusTask = 34,
    HadHandle = 35,
    HadRefure = 36,
    LogMineWrite = 37,
    MyWaitDone = 38,
    OAFilterMeRelatTypeCharge = 39,
    OAFilterMeRelatTypeRelat = 40,
    OfBackup = 41,
    OfSubordinate = 42,
    Receive = 43,
    ReceiveFormByMe = 44,
    RefusedMe = 45,
    Send = 46,
    SendFormByMe = 47,
    TaskReceiveByMe = 48,
    TaskWaitMeComment = 49,
    ToConfirm = 50,
    Town = 51,
    WaitHandle = 52,
    WaitMineApproval = 53,
    关注 = 54,
    参与 = 55,
}

public enum OAFilterStatusEnum//单据的格式
{
    /// <summary>
    /// The trailing comments give each status's code shifted down by one. The enum values are the
    /// one-based codes, with 0 meaning no filter and -1 the document variant.
    /// </summary>
    NotFilterForDoc = -1,
    NotFilter = 0,
    ApproveWaiting = 1,//0   Waiting//审批中
    ApprovePass = 2,//1   ApprovePass	//审批通过
    ApproveRejected = 3,//2   ApproveRejected //已拒绝
    TaskContinue= 4,//3   TaskContinue//计划
    TaskDelay = 5,//4   TaskDelay//延期中
    TaskFinish = 6,//5   TaskFinish//已完成
    TodoPending = 7,//6   Pending//待办
    TodoFinish = 8,//7   Finish//已完成
    TodoClose = 9,//8   Close//关闭
    TaskCancel = 10,
    // 移动端代码使用的名称
    All = 11,
    AllStatus = 12,
    Approved = 13,
    Closed = 14,
    Completed = TaskFinish,
    Empty = 16,
    InProgress = TaskContinue,
    NotClosed = 18,
    Passed = ApproveWaiting,
    ProcessMe = 20,
    Refused = ApproveRejected,
    Satisfy = 22,
    Suspension = TaskDelay,
    UnAduit = 24,
    UnDecide = 25,
    UnPass = ApprovePass,
    列表 = 27,
}

/// <summary>
/// OA消息重要性类型
/// </summary>
public enum OAImportance : short
{
    /// <summary>
    /// Normal is 0, and H1–H3 are 1–3.
    /// </summary>
    Normal = 0,
    H1 = 1,
    H2 = 2,
    H3 = 3
}
/// <summary>
/// OA日志状态类型
/// </summary>
public enum OAJournalStatus : short
{
    /// <summary>
    /// Values 1–3 are unused, and Comments is pinned to 4.
    /// </summary>
    NONE = 0,
    /// <summary>
    /// 阅读情况
    /// </summary>
    Comments = 4,
    // 移动端代码使用的名称
    Draft = 5,
    Open = 6,
}


/// <summary>
/// 订单类型
/// </summary>
public enum OAOrderType : short
{
    /// <summary>
    /// NONE    
    /// </summary>
    NONE = 0,
    /// <summary>
    /// 审批流
    /// </summary>
    Approve = 2,
    /// <summary>
    /// 任务单
    /// </summary>
    Task = 6,
    /// <summary>
    /// 共享单
    /// </summary>
    Share = 11,
    /// <summary>
    /// 日报
    /// </summary>
    Journal = 12,
    /// <summary>
    /// 签到
    /// </summary>
    SignIn = 15,
    /// <summary>
    /// 工作日程
    /// </summary>
    Schedule = 16,
    /// <summary>
    /// 待办事项
    /// </summary>
    Todo = 17,
    /// <summary>
    /// 论坛单    
    /// </summary>
    BBS = 21,
    /// <summary>
    /// 六大事件    
    /// </summary>
    SixEvent = 22,
    /// <summary>
    /// 工作计划/战报记录    
    /// </summary>
    PrivateVisitorReport = 23,
    /// <summary>
    /// 假单    
    /// </summary>
    Extend = 24,
    /// <summary>
    /// 点评小组    
    /// </summary>
    ScoreExtend = 25,
    /// <summary>
    /// 动态单    
    /// </summary>
    Broadcast = 26,

    /// <summary>
    /// 备忘录
    /// </summary>
    Memo = 27,
    // 移动端代码使用的名称
    Applt_Recruitment = 28,
    ApplyForInstaUsing = 29,
    Approval = Approve,
    BCDH = 31,
    CGDH = 32,
    CheckAttentin = SignIn,
    Chore = 34,
    CommonLo = 35,
    CreateDate = BBS,
    DocEntry = Approve,
    Email = 38,
    EmpReimburse = 39,
    Endeavor = ScoreExtend,
    Exam_Score = 41,
    Indirect = 42,
    JSON_Common = Extend,
    JSON_Score = ScoreExtend,
    KaoQin = 45,
    LeaveReturn = 46,
    Meeting = 47,
    MyApproval = 48,
    MyWork = 49,
    Notice = 50,
    OAOrderTypeAttendance = 51,
    OutSignForm = SignIn,
    Out_Sign = SignIn,
    OutdoorSign = SignIn,
    Purchase = 55,
    SealApply = 56,
    SendTime = 57,
    ShenHe = 58,
    ShenPi = 59,
    THDH = 60,
    TodayData = 61,
    UnionRelat = 62,
    UpTime = 63,
    Visitor = PrivateVisitorReport,
    VisitorForm = PrivateVisitorReport,
    Visitor_Scheduling = 66,
    Work = 67,
    WorkFlow = Approve,
    XTDH = 69,
    YFDDH = 70,
    共享 = Share,
    外出签到 = SignIn,
    工作计划 = Task,
    总结 = ScoreExtend,
    新知竞争对手情报 = Approve,
    智能日志 = Journal,
    来往单 = 77,
    自定义扩展单据 = Extend,
    论坛 = BBS,
    达芬奇拜访报告 = PrivateVisitorReport,
}

/// <summary>
/// Normal is 0 and Low is 1. So Low sorts above Normal numerically, unlike MessagePriorityType.
/// </summary>
public enum OAPriority : int
{
    Normal = 0,
    Low = 1,
    High = 2
}

public enum OARelationSourceType : short
{
    /// <summary>
    /// ApproveCountersign is 9 here, but the same role is 13 in CommentRelationSourceType.
    /// </summary>
    CCUser = 1,
    AtUser = 2,
    FollowUser = 3,
    CommentAtUser = 4,
    ScoreUser = 5,
    ApproveUser = 6,
    ExecUser = 7,
    CommentUser = 8,
    ApproveCountersign = 9,
    SendToCompanyUser = 10,//转交公司用户
    Participant = 11,//审批参与人
    Creater = 12,//创建人
}
/// <summary>
/// 清单里面关系表中的用户关系类型（OrderUserRelation表的关系类型）
/// </summary>
public enum OARelationUserType : int
{
    /// <summary>
    /// 发送人
    /// </summary>
    SendUser = 1, //发送人    
    /// <summary>
    /// 提醒人
    /// </summary>
    AtUser, //提醒人    
    /// <summary>
    /// This is implicit from SendUser = 1, so KeyUser is 3 and CommentUser is 9.
    /// </summary>
    KeyUser,//审批人,任务执行,请假執行人,会议可参加人员
    ApproveUser, //审批人
    ReceiptUser,//订单接收人
    OrderCommentAt,//清单点评中@的人
    ForceRelationUser,//强制关系的人
    FollowUser,//关注的人
    CommentUser,//回复的人
}
/// <summary>
/// 任务状态类型
/// </summary>
public enum OATaskStatus : short
{
    /// <summary>
    /// Continue=1, Cancel=2, Finish=3, Score=4.
    /// </summary>
    NONE = 0,
    //计划
    Continue,
    //取消
    Cancel,
    //已完成
    Finish,
    //已评价
    Score,
    // 移动端代码使用的名称
    Doing = Continue,
    Finished = Finish,
    Close = 5,
    Pending = 6,
    Ready = 7,
}

/// <summary>
/// 待办事项状态类型
/// </summary>
public enum OATodoStatus : short
{
    NotCompleted, //进行中
    Completed, //已完成
    Closed, //已作废
    // 移动端代码使用的名称
    Todo = NotCompleted,
    Finished = Completed,
}

public enum OpenDegreeOption : short
{
    /// <summary>
    /// Open is 0 and is the default.
    /// </summary>
    Open = 0,
    OnlyHead = 1
}

/// <summary>
/// 任务完成状态类型
/// </summary>
public enum TaskFinishStatus
{
    /// <summary>
    /// OnTime is 0.
    /// </summary>
    OnTime = 0,
    OverTime = 1
}
/// <summary>
/// 提醒类型
/// </summary>
public enum TimerRemindType : int
{
    /// <summary>
    /// Remind is 0, RepeatCreate is 1 and RepeatRemind is 2.
    /// </summary>
    Remind = 0,
    RepeatCreate,
    RepeatRemind
}
/// <summary>
/// 重复日程的重复类型
/// </summary>
public enum TimerRepeatType : int
{
    /// <summary>
    /// NONE is 0 and means no repeat; Year through Minute are 1–5.
    /// </summary>
    NONE = 0,
    Year,
    Month,
    Week,
    Day,
    Minute
}
/// <summary>
/// 提醒时间类型
/// </summary>
public enum TimerTimeType : int
{
    /// <summary>
    /// NONE=0, OnTime=1, BeforeMinute=2, FixedTime=3, AfterMinute=4.
    /// </summary>
    NONE = 0,
    OnTime,
    BeforeMinute,
    FixedTime,
    AfterMinute,
    // 移动端代码使用的名称
    OnTimeTask = OnTime,
    BeforeTask = BeforeMinute,
    WithTimeTask = 5,
}
