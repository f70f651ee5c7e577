// Stands in for the Xiaomi MiPush SDK (com.xiaomi.mipush.sdk): there is no push service here, so registering does
// nothing and no message ever arrives.
using Android.Content;

namespace Com.Xiaomi.Mipush.Sdk
{
    public abstract class MiPushClient : Java.Lang.Object
    {
        public static void RegisterPush(Context p0, string p1, string p2) { }
    }

    public abstract class PushMessageReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent) { }
    }
}
