using MessagePack;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Enums.EMail;

/// <summary>
/// 邮件目录类型
/// </summary>
public enum MailMenuType
{
    /// <summary>
    /// The folders are negative, from -1 through -8, so they can't be confused with positive folder
    /// ids. None (0) means no folder. Create is -8, which is after Importance = -7.
    /// </summary>
    None = 0,
    Create = -8,
    /// <summary>
    /// 草稿
    /// </summary>
    Draft = -1,
    /// <summary>
    /// 发送中
    /// </summary>
    Sending = -2,
    /// <summary>
    /// 已发送
    /// </summary>
    Sent = -3,
    /// <summary>
    /// 收件箱
    /// </summary>
    Received = -4,
    /// <summary>
    /// 已删除
    /// </summary>
    Deleted = -5,
    /// <summary>
    /// 未读邮件
    /// </summary>
    Unread = -6,
    /// <summary>
    /// This is implicitly -7, and Create takes the next free code, -8.
    /// </summary>
    Importance = -7
}

/// <summary>
/// 邮件类型
/// </summary>
public enum MailType : short
{
    /// <summary>
    /// None is 0 and the other types take 1–4 in the order listed.
    /// </summary>
    None,
    /// <summary>
    /// 订单触发
    /// </summary>
    OrderTrigger,
    /// <summary>
    /// 审批
    /// </summary>
    Approve,
    /// <summary>
    /// 警报
    /// </summary>
    Alert,
    /// <summary>
    /// 自动发送
    /// </summary>
    AutoSend
}

/// <summary>
/// 收发状态类型
/// </summary>
public enum SendReceiveStatusType : short
{
    /// <summary>
    /// 草稿
    /// </summary>
    Draft = 0,
    /// <summary>
    /// 发送中
    /// </summary>
    Sending = 1,
    /// <summary>
    /// 已发送
    /// </summary>
    Sent = 2,
    /// <summary>
    /// 已收件
    /// </summary>
    Received = 3,

    /// <summary>
    /// 删除
    /// </summary>
    [System.Obsolete("字段IsDel替代此功能，旧版数据上保留使用，新数据不再使用")]
    Deleted = 4
}
