namespace TORNERIA.EntityModel.Enums.Push;

/// <summary>
/// These are implicit values from NONE = 0 to MsgOnlyPush = 12. Append new types at the end.
/// </summary>
public enum PushType : int
{
    NONE,
    Document,//档案
    OA,//OA
    Comment,//点评
    IM,//IM
    Report,//消息报表
    Alarm,//预警
    InvoiceCheck, //发票核验
    MsgGroupDel, //信息圈被删除
    MsgItemDel, //信息被删除
    TimeRemind,//时间提醒    
    ICRFQ,//统购通知    
    MsgOnlyPush //仅仅推送消息
}
