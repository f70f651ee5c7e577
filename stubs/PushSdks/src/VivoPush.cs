// Stands in for the Vivo push SDK (com.vivo.push, com.vivo.push.sdk): there is no push service here, so push is never
// turned on, no registration id is given and no message ever arrives.
using Android.Content;

namespace Com.Vivo.Push
{
    public class PushClient : Java.Lang.Object
    {
        static readonly PushClient instance = new PushClient();

        public static PushClient GetInstance(Context p0) => instance;

        public virtual string RegId => null;

        public virtual void TurnOnPush(IPushActionListener p0) { }
    }

    public interface IPushActionListener : global::Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
        void OnStateChanged(int p0);
    }
}

namespace Com.Vivo.Push.Sdk
{
    public abstract class OpenClientPushMessageReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent) { }
    }
}
