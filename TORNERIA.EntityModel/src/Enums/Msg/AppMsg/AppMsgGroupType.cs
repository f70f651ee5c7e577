/*
 * Obsolete message-group values, so any use raises a compiler warning; numbering jumps from 3 to
 * 10.
 */
namespace TORNERIA.EntityModel.Enums.Msg.AppMsg;

/// <summary>
/// 消息分组类型
/// </summary>

[System.Obsolete("不再使用")]
public enum AppMsgGroupType
{
    CompanyMessage = 0,
    Personal = 1,
    NewFriend = 2,
    BPartners = 3,
    PlatformService = 10,
    UserConcern = 11,
}
