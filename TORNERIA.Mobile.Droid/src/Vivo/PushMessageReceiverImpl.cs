using Com.Vivo.Push.Sdk;

namespace TORNERIA.Mobile.Droid.Vivo
{
    /// <summary>
    /// Receives Vivo push messages; the offline messages are shown by the system tray, so the
    /// SDK's default handling is kept.
    /// </summary>
    public class PushMessageReceiverImpl : OpenClientPushMessageReceiver
    {
    }
}
