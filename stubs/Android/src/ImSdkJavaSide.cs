// Stands in for the Java side of the Tencent IM SDK's manager (com.tencent.imsdk.v2.V2TIMManager) that Com.Tencent.Imsdk binds:
// it keeps the SDK listeners and simple-message listeners the app adds until the app removes them, and answers login and
// logout with success through the callback given. What the IM service would deliver to the logged-in phone is raised by
// the host: a kick-off (the account logged in on another device) or a custom one-to-one message (the sender's bytes);
// the listeners get them as the SDK's callbacks do. A new start of the app (a new process on the phone) forgets them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop
{
    public static unsafe class ImSdkJavaSide
    {
        internal const string Manager = "com/tencent/imsdk/v2/V2TIMManager";
        static readonly List<object> sdkListeners = new List<object>(), messageListeners = new List<object>();

        internal static object Invoke(string encodedMember, JniArgumentValue* args)
        {
            object Argument(int i) => AmapSearchJavaSide.Get(new IntPtr(args[i].Bits));
            switch (encodedMember.Substring(0, encodedMember.IndexOf('.')))
            {
                case "addIMSDKListener": lock (sdkListeners) sdkListeners.Add(Argument(0)); break;
                case "removeIMSDKListener": lock (sdkListeners) sdkListeners.Remove(Argument(0)); break;
                case "addSimpleMsgListener": lock (sdkListeners) messageListeners.Add(Argument(0)); break;
                case "removeSimpleMsgListener": lock (sdkListeners) messageListeners.Remove(Argument(0)); break;
                case "login": Call(Argument(2), "OnSuccess"); break;
                case "logout": Call(Argument(0), "OnSuccess"); break;
            }
            return null;
        }

        /// <summary>The account logged in on another device: each SDK listener hears onKickedOffline. False when none listens.</summary>
        public static bool KickOffline() => Raise(sdkListeners, "OnKickedOffline");

        /// <summary>A custom one-to-one message arrives: each message listener hears onRecvC2CCustomMessage. False when none listens.</summary>
        public static bool ReceiveCustomMessage(byte[] data) => Raise(messageListeners, "OnRecvC2CCustomMessage", Guid.NewGuid().ToString("N"), null, data);

        /// <summary>A new start of the app: the SDK of the previous one ends with its process.</summary>
        public static void Reset()
        {
            lock (sdkListeners)
            {
                sdkListeners.Clear();
                messageListeners.Clear();
            }
        }

        static bool Raise(List<object> listeners, string callback, params object[] arguments)
        {
            List<object> now;
            lock (sdkListeners)
                now = listeners.ToList();
            now.ForEach(listener => Call(listener, callback, arguments));
            return now.Count > 0;
        }

        static void Call(object target, string method, params object[] arguments) => target?.GetType().GetMethod(method).Invoke(target, arguments);
    }
}
