using Com.Xiaomi.Mipush.Sdk;

namespace TORNERIA.Mobile.Droid.Service
{
    /// <summary>
    /// Receives Xiaomi push messages; the offline messages are shown by the system tray, so the
    /// SDK's default handling is kept.
    /// </summary>
    public class MiPushMessageReceiver : PushMessageReceiver
    {
    }
}
