// Stands in for the parts of Mono.Android.dll that only the Android head (TORNERIA.Mobile.Droid) uses: the activity attribute, toasts,
// the loading dialog, the Wi-Fi manager, permission answers, and the runtime's wrapping of a Java handle into a
// managed peer. No screen and no radio here: a toast is only announced, the Wi-Fi is the one named by the setting
// TORNERIA_WIFI="ssid,bssid" (environment variable), and every permission is granted.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    // The runtime wraps a Java handle into the type's invoker (for an interface or abstract class) or the type itself,
    // through the (IntPtr, JniHandleOwnership) constructor; a null handle stays null.
    internal static class JavaPeer
    {
        internal static object Create(Type type, IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peerType = type.IsInterface || type.IsAbstract ? type.Assembly.GetType(type.FullName + "Invoker") : type;
            var ctor = peerType?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            return ctor?.Invoke(new object[] { handle, transfer });
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class ProgressDialog : Java.Lang.Object
    {
        public string Message { get; private set; }
        public static ProgressDialog Show(Android.Content.Context context, string title, string message) => new ProgressDialog { Message = message };
        public void Dismiss() { }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        string text;

        /// <summary>Raised with the text of each toast shown, so a host can print it.</summary>
        public static event Action<string> Shown;

        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show() => Shown?.Invoke(text);
    }
}

namespace Android.Net.Wifi
{
    public class WifiManager : Java.Lang.Object
    {
        public virtual WifiInfo ConnectionInfo
        {
            get
            {
                var parts = (System.Environment.GetEnvironmentVariable("TORNERIA_WIFI") ?? "").Split(',');
                return parts.Length == 2 ? new WifiInfo("\"" + parts[0] + "\"", parts[1]) : new WifiInfo("<unknown ssid>", "02:00:00:00:00:00");
            }
        }
    }

    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo(string ssid, string bssid)
        {
            SSID = ssid;
            BSSID = bssid;
        }

        public virtual string SSID { get; }
        public virtual string BSSID { get; }
    }
}

namespace Android.Graphics
{
    public sealed class Rect : Java.Lang.Object
    {
        public int Bottom;
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }
}

namespace Android.App
{
    // The camera app: it "takes" the photo file named by the setting TORNERIA_CAMERA_PHOTO (environment variable) by
    // copying it to the output address; without the setting the user cancels.
    internal static class Camera
    {
        internal static Result TakePicture(Android.Net.Uri output)
        {
            var photo = System.Environment.GetEnvironmentVariable("TORNERIA_CAMERA_PHOTO");
            if (output == null || string.IsNullOrEmpty(photo) || !System.IO.File.Exists(photo))
                return Result.Canceled;
            System.IO.File.Copy(photo, System.Uri.UnescapeDataString(new System.Uri(output.ToString()).AbsolutePath), true);
            return Result.Ok;
        }
    }
}

namespace Android.Graphics
{
    // No image library here: a bitmap keeps the file's bytes, drawing on it changes nothing, and compressing writes
    // the bytes back.
    public class Bitmap : Java.Lang.Object
    {
        internal byte[] data;
        public virtual int Width => 0;
        public virtual int Height => 0;
        public virtual Bitmap Copy(Config config, bool isMutable) => new Bitmap { data = data };
        public virtual bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            stream.Write(data, 0, data.Length);
            return true;
        }
        public sealed class Config : Java.Lang.Object { public static Config Argb8888 { get; } = new Config(); }
        public sealed class CompressFormat : Java.Lang.Object { public static CompressFormat Jpeg { get; } = new CompressFormat(); }
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeFile(string pathName) => System.IO.File.Exists(pathName) ? new Bitmap { data = System.IO.File.ReadAllBytes(pathName) } : null;
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }
        public virtual void DrawText(string text, float x, float y, Paint paint) { }
    }
}
