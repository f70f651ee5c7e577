// Stands in for Mono.Android.dll, the phone's runtime: there is no Java VM and no device here. JNI calls do nothing and
// return default values; the few framework objects the Android head touches (activity, files folder, window, web view,
// system services) are plain .NET objects with the least behaviour that lets the app's code run on this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
    public interface IJavaObject { }
    [AttributeUsage(AttributeTargets.All)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// The name, signature and connector are dropped; Mono.Android keeps them as Name,
        /// Signature and Connector.
        /// </summary>
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)] public sealed class GeneratedEnumAttribute : Attribute { }
    public class XAPeerMembers : JniPeerMembers { public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { } }
    public struct JValue
    {
        long v;
        /// <summary>
        /// Every JValue holds zero whatever it is made from, unlike Mono.Android, where it carries
        /// the value into JNIEnv calls; those calls ignore it here anyway.
        /// </summary>
        public JValue(int value) { v = 0; }
        public JValue(long value) { v = 0; }
        public JValue(IntPtr value) { v = 0; }
        public JValue(IJavaObject value) { v = 0; }
    }
    /// <summary>
    /// Gives back the delegate itself, where Mono.Android returns a wrapper around it that catches
    /// the exceptions it throws.
    /// </summary>
    public static class JNINativeWrapper { public static Delegate CreateDelegate(Delegate dlg) => dlg; }
    public static class ResourceIdManager { public static void UpdateIdValues() { } }
    public static unsafe class JNIEnv
    {
        /// <summary>
        /// A .NET string gets a handle in AmapSearchJavaSide's table and GetString reads it back; a
        /// handle naming anything else gives null, and the ownership argument is ignored.
        /// </summary>
        public static IntPtr NewString(string text) => AmapSearchJavaSide.NewHandle(text);
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => AmapSearchJavaSide.Get(value) as string;
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        /// <summary>
        /// Gives IntPtr.Zero, not a new reference to the same object as JNI does.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => default;
        public static IntPtr ToLocalJniHandle(IJavaObject value) => default;
        public static IntPtr GetObjectClass(IntPtr jobject) => default;
        public static string GetClassNameFromInstance(IntPtr jobject) => null;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => default;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => default;
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => default;
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => default;
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => default;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => default;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => default;
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => default;
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters) => default;
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
        public static IntPtr NewArray(byte[] array) => default;
        public static IntPtr NewArray<T>(T[] array) => default;
        public static void CopyArray(IntPtr src, byte[] dest) { }
        public static void CopyArray(byte[] src, IntPtr dest) { }
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
        public static void CopyArray<T>(T[] src, IntPtr dest) { }
    }
    public class JavaList<T>
    {
        /// <summary>
        /// Gives null when the handle names no list in AmapSearchJavaSide; otherwise a plain .NET
        /// list of new peers, each under a new handle, not a list backed by the Java one.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (AmapSearchJavaSide.Get(handle) as IList<object>)?.Select(o => (T)Java.Lang.JavaPeer.Create(typeof(T), AmapSearchJavaSide.NewHandle(o), transfer)).ToList();
        public static IntPtr ToLocalJniHandle(IList<T> items) => default;
    }
    public class JavaDictionary
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => default;
    }
    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => default;
    }
}
namespace Java.Lang
{
    using Android.Runtime;
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        // A managed object (a listener) gets a handle the first time one is asked for; a bound peer has the one it was made with.
        IntPtr handle; readonly bool peer;
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; peer = true; }
        public IntPtr Handle => handle != IntPtr.Zero || peer ? handle : handle = AmapSearchJavaSide.NewHandle(this);
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => default;
        protected virtual Type ThresholdType => null;
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { handle = value; }
        internal void NameItself() { if (handle == IntPtr.Zero) handle = AmapSearchJavaSide.NewHandle(this); }
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T)JavaPeer.Create(typeof(T), handle, transfer);
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T)JavaPeer.Create(typeof(T), handle, transfer);
        public void Dispose() { Dispose(true); }
        /// <summary>
        /// Nothing is released and the handle stays in AmapSearchJavaSide's table, unlike
        /// Mono.Android, which frees the JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }
    public abstract class Enum : Object { protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { } }
    public interface ICloneable : IJavaObject, IJavaPeerable { }
    public interface IRunnable : IJavaObject, IJavaPeerable { }
    public sealed class Long : Object { }
    public sealed class String : Object
    {
        readonly string value;
        public String(byte[] data, string charsetName) { value = System.Text.Encoding.GetEncoding(charsetName).GetString(data); }
        public override string ToString() => value;
    }
    public class Throwable : Exception, IJavaObject, IJavaPeerable { public IntPtr Handle => default; }
}
namespace Java.IO
{
    public interface ISerializable : Android.Runtime.IJavaObject, IJavaPeerable { }
    public class File : Java.Lang.Object
    {
        readonly string path;
        public File(string pathname) { path = pathname; }
        public virtual string AbsolutePath => System.IO.Path.GetFullPath(path);
        public override string ToString() => path;
    }
}
namespace Java.Util { internal class _NamespaceAnchor { } }
namespace Java.Util.Concurrent { public class CopyOnWriteArrayList : Java.Lang.Object { } }
namespace Android.OS
{
    [Flags] public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }
    public sealed class Parcel : Java.Lang.Object { }
    public interface IParcelable : Android.Runtime.IJavaObject, IJavaPeerable
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags);
    }
    public interface IParcelableCreator : Android.Runtime.IJavaObject, IJavaPeerable { }
    public interface IBinder : Android.Runtime.IJavaObject, IJavaPeerable { }
    internal sealed class Binder : Java.Lang.Object, IBinder { }
    public sealed class Bundle : Java.Lang.Object { }
    public enum BuildVersionCodes { N = 24, Q = 29 }
    public class Build : Java.Lang.Object
    {
        /// <summary>
        /// Fixed values: every run reports the maker "generic" and API level 29, whatever the
        /// machine.
        /// </summary>
        public static string Manufacturer => "generic";
        public class VERSION : Java.Lang.Object { public static BuildVersionCodes SdkInt => BuildVersionCodes.Q; }
    }
    public class Environment : Java.Lang.Object
    {
        /// <summary>
        /// Shared storage is always reported as mounted.
        /// </summary>
        public const string MediaMounted = "mounted"; public static string ExternalStorageState => MediaMounted;
        // Shared storage is a folder of this machine: <local application data>/sdcard/<type>.
        public static string DirectoryPictures => "Pictures";
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "sdcard", type)).FullName);
    }
    public class Process : Java.Lang.Object { public static int MyPid() => System.Diagnostics.Process.GetCurrentProcess().Id; }
}
namespace Android.Content
{
    using System.IO;
    using Android.Runtime;
    // The app's storage is a folder of this machine: <local application data>/<package name>.
    public abstract class Context : Java.Lang.Object
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public const string ActivityService = "activity";
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string WifiService = "wifi";
        /// <summary>
        /// One shared set of service objects serves every context, so each call for a name gives
        /// back the same instance.
        /// </summary>
        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>
        {
            { ActivityService, new Android.App.ActivityManager() },
            { ClipboardService, new ClipboardManager() },
            { InputMethodService, new Android.Views.InputMethods.InputMethodManager() },
            { WifiService, new Android.Net.Wifi.WifiManager() },
        };
        public virtual string PackageName => "torneria.mobile.droid";
        public virtual Context ApplicationContext => this;
        public virtual Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources();
        string DataDir => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), PackageName);
        public virtual Java.IO.File CacheDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDir, "cache")).FullName);
        public virtual Java.IO.File FilesDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDir, "files")).FullName);
        public virtual Java.IO.File GetExternalFilesDir(string type) => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDir, "external", type ?? "")).FullName);
        public virtual Java.Lang.Object GetSystemService(string name) => services.TryGetValue(name, out var s) ? s : null;
        /// <summary>
        /// A new, empty store each time: GetString always gives defValue, so nothing saved earlier
        /// is read back, unlike Android.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => new SharedPreferences();
        /// <summary>
        /// The receiver is kept nowhere and never called, where Android calls OnReceive on matching
        /// broadcasts and may return a sticky intent.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => null;
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) { }
        public virtual void StartActivity(Intent intent) { }
        /// <summary>
        /// Every permission counts as granted, and no request is ever needed.
        /// </summary>
        public virtual Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;
        sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences { public string GetString(string key, string defValue) => defValue; }
    }
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public Intent(string action) { Action = action; }
        public virtual string Action { get; }
        internal readonly Dictionary<string, object> extras = new Dictionary<string, object>();
        /// <summary>
        /// Only parcelable extras are kept, since StartActivityForResult reads the camera's output
        /// address from them; int and string extras, category, data, type, flags and package are
        /// all dropped.
        /// </summary>
        public virtual Intent PutExtra(string name, Android.OS.IParcelable value) { extras[name] = value; return this; }
        public virtual Intent AddCategory(string category) => this;
        public virtual Intent SetDataAndType(Android.Net.Uri data, string type) => this;
        public virtual Intent AddFlags(ActivityFlags flags) => this;
        public virtual Intent PutExtra(string name, int value) => this;
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraText = "android.intent.extra.TEXT";
        public virtual Intent PutExtra(string name, string value) => this;
        public virtual Intent SetType(string type) => this;
        public virtual Intent SetPackage(string packageName) => this;
    }
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }
    public class IntentFilter : Java.Lang.Object { public IntentFilter(string action) { } }
    public class ClipboardManager : Java.Lang.Object { public virtual string Text { get; set; } }
    public interface ISharedPreferences : IJavaObject, IJavaPeerable { string GetString(string key, string defValue); }
    public enum FileCreationMode { Private = 0 }
    [Flags] public enum ActivityFlags { GrantReadUriPermission = 1, GrantWriteUriPermission = 2, NewTask = 268435456 }
}
namespace Android.Content.Res
{
    // No screen, so no system bars: the system's dimension names are not found (id 0).
    public class Resources : Java.Lang.Object
    {
        public virtual int GetIdentifier(string name, string defType, string defPackage) => 0;
        public virtual int GetDimensionPixelSize(int id) => 0;
        public virtual Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
    }
}
namespace Android.Util { public class DisplayMetrics : Java.Lang.Object { public float Density = 1; } }
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public int DescribeContents() => 0;
        public void WriteToParcel(Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
        public static Uri FromFile(Java.IO.File file) => new StringUri("file://" + file.AbsolutePath);
        public static Uri Parse(string uriString) => new StringUri(uriString);
        public abstract Builder BuildUpon();
        public sealed class Builder : Java.Lang.Object
        {
            string scheme, authority, path;
            public Builder EncodedAuthority(string authority) { this.authority = authority; return this; }
            public Builder Scheme(string scheme) { this.scheme = scheme; return this; }
            public Builder EncodedPath(string path) { this.path = path; return this; }
            public Uri Build() => new StringUri(scheme + "://" + authority + path);
        }
        sealed class StringUri : Uri
        {
            readonly string text;
            public StringUri(string text) { this.text = text; }
            /// <summary>
            /// Starts an empty builder, not one filled from this address as on Android, so the
            /// built Uri has only the parts set afterwards.
            /// </summary>
            public override Builder BuildUpon() => new Builder();
            public override string ToString() => text;
        }
    }
}
namespace Android.App
{
    using Android.OS;
    public class Activity : Android.Content.Context
    {
        readonly Android.Views.Window window = new Android.Views.PhoneWindow();
        public Activity() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
        public virtual Android.Views.Window Window => window;
        /// <summary>
        /// Runs the action at once on the calling thread; Android does so only on the UI thread and
        /// otherwise queues it.
        /// </summary>
        public void RunOnUiThread(Action action) => action();
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        // What the system calls to move the activity through its life: a host program starts the app with these.
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);
        public void PerformResume() => OnResume();
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data) { }
        // The only activity started for a result here is the camera: see Camera in ForDroid.cs.
        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            // Any other intent is dropped and never answered; the camera's answer comes before
            // this returns, with null data, where Android calls OnActivityResult later, after the
            // started activity finishes.
            if (intent.Action == Android.Provider.MediaStore.ActionImageCapture)
                OnActivityResult(requestCode, Camera.TakePicture(intent.extras.TryGetValue(Android.Provider.MediaStore.ExtraOutput, out var output) ? output as Android.Net.Uri : null), null);
        }
    }
    public enum Result { Canceled = 0, Ok = -1 }
    public class Application : Android.Content.Context
    {
        public Application() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
        public virtual void OnCreate() { }
    }
    // This program is the app's only process.
    public class ActivityManager : Java.Lang.Object
    {
        public virtual IList<RunningAppProcessInfo> RunningAppProcesses =>
            new List<RunningAppProcessInfo> { new RunningAppProcessInfo { Pid = Process.MyPid(), ProcessName = "torneria.mobile.droid" } };
        public class RunningAppProcessInfo : Java.Lang.Object { public int Pid { get; set; } public string ProcessName { get; set; } }
    }
}
namespace Android.Graphics
{
    // No font here: a wide (CJK) character counts as one text size, any other as half of it.
    public class Paint : Java.Lang.Object
    {
        public virtual float TextSize { get; set; }
        public float MeasureText(string text)
        {
            float width = 0;
            foreach (var c in text)
                width += c > 0x2E80 ? TextSize : TextSize / 2;
            return width;
        }
    }
}
namespace Android.Provider { public sealed class Settings : Java.Lang.Object { } }
namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        readonly ViewTreeObserver observer = new ViewTreeObserver();
        readonly Android.OS.IBinder token = new Android.OS.Binder();
        public View(Android.Content.Context context) { }
        public virtual ViewTreeObserver ViewTreeObserver => observer;
        public virtual Android.OS.IBinder WindowToken => token;
        // No screen: the window is empty and wholly visible, so no keyboard covers it.
        public virtual View RootView => this;
        public virtual int Height => 0;
        public virtual void GetWindowVisibleDisplayFrame(Android.Graphics.Rect outRect) { }
    }
    public abstract class ViewGroup : View { public ViewGroup(Android.Content.Context context) : base(context) { } }
    public abstract class Window : Java.Lang.Object { public abstract View DecorView { get; } }
    internal sealed class PhoneWindow : Window
    {
        readonly View decorView = new View(null);
        public override View DecorView => decorView;
    }
    // No screen, so the layout never changes and listeners are only kept.
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => listeners.Add(listener);
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener victim) => listeners.Remove(victim);
        public interface IOnGlobalLayoutListener : Android.Runtime.IJavaObject, IJavaPeerable { void OnGlobalLayout(); }
    }
}
namespace Android.Views.InputMethods
{
    [Flags] public enum HideSoftInputFlags { None = 0, NotAlways = 2 }
    // No soft keyboard here: it is never open.
    public sealed class InputMethodManager : Java.Lang.Object { public bool IsActive => false; public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false; }
}
namespace Android.Webkit
{
    public class WebView : Android.Views.ViewGroup
    {
        readonly WebSettings settings = new PlainWebSettings();
        public WebView(Android.Content.Context context) : base(context) { }
        public virtual WebSettings Settings => settings;
        /// <summary>
        /// The object is not kept, so no script can reach it.
        /// </summary>
        public virtual void AddJavascriptInterface(Java.Lang.Object obj, string name) { }
        public virtual void ClearCache(bool includeDiskFiles) { }
        // No browser engine: the last address or script given is kept.
        public virtual void LoadUrl(string url) { Url = url; }
        public virtual string Url { get; private set; }
        sealed class PlainWebSettings : WebSettings
        {
            bool zoom;
            public override bool BuiltInZoomControls { get; set; }
            public override void SetSupportZoom(bool support) => zoom = support;
            public override bool UseWideViewPort { get; set; }
            public override bool LoadWithOverviewMode { get; set; }
            public override bool AllowFileAccess { get; set; }
            public override bool JavaScriptEnabled { get; set; }
            public override bool AllowUniversalAccessFromFileURLs { get; set; }
        }
    }
    public abstract class WebSettings : Java.Lang.Object
    {
        public abstract bool BuiltInZoomControls { get; set; }
        public abstract void SetSupportZoom(bool support);
        public abstract bool UseWideViewPort { get; set; }
        public abstract bool LoadWithOverviewMode { get; set; }
        public abstract bool AllowFileAccess { get; set; }
        public abstract bool JavaScriptEnabled { get; set; }
        public abstract bool AllowUniversalAccessFromFileURLs { get; set; }
    }
    [AttributeUsage(AttributeTargets.Method)] public sealed class JavascriptInterfaceAttribute : Attribute { }
}
namespace Android.Widget { internal class _NamespaceAnchor { } }
