/*
 * Declares one subclass of PushModel for each kind of push message. None of them adds members to
 * PushModel, so they differ only in their type, which is what code dispatching on the class sees.
 */
using TORNERIA.EntityModel.Business.Message.Queue;

namespace TORNERIA.EntityModel.Business.Push
{
    // 推送消息, PushType 决定具体类型 (见 PushModelConvert)
    public class IMPushModel : PushModel
    {
    }

    public class OAPushModel : PushModel
    {
    }

    public class DocumentPushModel : PushModel
    {
    }

    public class ICRFQPushModel : PushModel
    {
    }

    public class ReportPushModel : PushModel
    {
    }

    public class CommentPushModel : PushModel
    {
    }

    public class AlarmPushModel : PushModel
    {
    }

    public class TimeRemindPushModel : PushModel
    {
    }

    public class InvoiceCheckPushModel : PushModel
    {
    }

    public class MsgGroupDelPushModel : PushModel
    {
    }

    public class MsgItemDelPushModel : PushModel
    {
    }

    public class MsgOnlyPushModel : PushModel
    {
    }
}
