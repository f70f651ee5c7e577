/*
 * Exposes a Java configuration object to managed code through JNI, so .NET callers can create it
 * with an app id, read its settings and change them in chained calls. Each managed member looks up
 * a Java method by its name and JNI signature through the shared _members cache, then invokes it
 * on the Java instance behind Handle. Strings, booleans, ints and object references are converted
 * at the boundary, and local references are released on the way back. Each Java method also has a
 * static delegate field, a handler factory and an n_ callback, which let Java calls reach a
 * managed override of that member. The Set and Enable methods return whatever TIMSdkConfig the
 * Java side returns, wrapped as a managed object, so chained calls follow the Java results.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']"
	[global::Android.Runtime.Register("com/tencent/imsdk/TIMSdkConfig", DoNotGenerateAcw=true)]
	public class TIMSdkConfig : global::Java.Lang.Object {
		
		/// <summary>
		/// Single shared lookup table for this class, keyed by the JNI class name. Every
		/// constructor, getter and setter below resolves its Java method through it, so the class
		/// path string must match the Java class exactly or every call fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMSdkConfig", typeof (TIMSdkConfig));

		/// <summary>
		/// Raw JNI class reference taken from the cached peer type. It backs ThresholdClass and is
		/// not a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the Java.Lang.Object base the same member cache, so base-class calls and this
		/// class's calls resolve against one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and the managed type
		/// these bindings are for. The base class uses them when the running instance is a derived
		/// managed type rather than TIMSdkConfig itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. The transfer value
		/// decides whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected TIMSdkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/constructor[@name='TIMSdkConfig' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe TIMSdkConfig (int sdkAppId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived managed type may already have created the Java peer during base
			// construction. In that case Handle is set and a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Signature "(I)V" selects the Java constructor taking one int and returning nothing.
			// A wrong signature fails the method lookup at run time.
			const string __id = "(I)V";
			// The argument buffer lives on the stack only for this constructor call; JNI copies
			// the int when it invokes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sdkAppId);
			// Passing the runtime type rather than typeof(TIMSdkConfig) lets a managed subclass
			// get a Java object of its own peer class. The result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef makes the wrapper keep its own reference and drop the local one, so
			// the Java object outlives this call frame. This must run before FinishCreateInstance,
			// which works on the instance whose handle is now set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		/// <summary>
		/// Cached callback delegate, null until the handler factory below first runs; the same
		/// pattern repeats for every Java method in this class.
		/// </summary>
		static Delegate cb_getAppidAt3rd;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AppidAt3rd. The runtime asks for it when binding
		/// Java's getAppidAt3rd to a managed override, and the delegate is built once and reused
		/// after that.
		/// </summary>
		static Delegate GetGetAppidAt3rdHandler ()
		{
			if (cb_getAppidAt3rd == null)
				cb_getAppidAt3rd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppidAt3rd);
			return cb_getAppidAt3rd;
		}

		/// <summary>
		/// Entry point when Java calls getAppidAt3rd on an object backed by managed code.
		/// DoNotTransfer is used because the Java caller still owns native__this. Reading
		/// __this.AppidAt3rd dispatches to any managed override, and the result goes back as a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetAppidAt3rd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppidAt3rd);
		}
#pragma warning restore 0169

		public virtual unsafe string AppidAt3rd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getAppidAt3rd' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppidAt3rd", "()Ljava/lang/String;", "GetGetAppidAt3rdHandler")]
			get {
				// Name plus signature, "()Ljava/lang/String;": no arguments, returns a Java
				// string.
				const string __id = "getAppidAt3rd.()Ljava/lang/String;";
				// Virtual invocation, so a Java subclass override of getAppidAt3rd is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// frees the returned local reference after the copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isLogPrintEnabled;
#pragma warning disable 0169
		static Delegate GetIsLogPrintEnabledHandler ()
		{
			if (cb_isLogPrintEnabled == null)
				cb_isLogPrintEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLogPrintEnabled);
			return cb_isLogPrintEnabled;
		}

		/// <summary>
		/// A JNI boolean maps straight to a bool, so no reference is created or freed here, unlike
		/// the string callbacks.
		/// </summary>
		static bool n_IsLogPrintEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLogPrintEnabled;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLogPrintEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='isLogPrintEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLogPrintEnabled", "()Z", "GetIsLogPrintEnabledHandler")]
			get {
				const string __id = "isLogPrintEnabled.()Z";
				// Primitive result: nothing to release, the boolean is returned as the Java method
				// gives it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getLogCallbackLevel;
#pragma warning disable 0169
		static Delegate GetGetLogCallbackLevelHandler ()
		{
			if (cb_getLogCallbackLevel == null)
				cb_getLogCallbackLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogCallbackLevel);
			return cb_getLogCallbackLevel;
		}

		/// <summary>
		/// Same callback shape as the boolean one, with an int passed through unchanged to the Java
		/// caller.
		/// </summary>
		static int n_GetLogCallbackLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogCallbackLevel;
		}
#pragma warning restore 0169

		public virtual unsafe int LogCallbackLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getLogCallbackLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogCallbackLevel", "()I", "GetGetLogCallbackLevelHandler")]
			get {
				const string __id = "getLogCallbackLevel.()I";
				// Primitive int result returned directly. The meaning of each level value is left
				// to the Java side and is not checked here.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLogLevel;
#pragma warning disable 0169
		static Delegate GetGetLogLevelHandler ()
		{
			if (cb_getLogLevel == null)
				cb_getLogLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogLevel);
			return cb_getLogLevel;
		}

		/// <summary>
		/// Java-side entry for getLogLevel, routed to the LogLevel property so a managed override
		/// is honoured.
		/// </summary>
		static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogLevel;
		}
#pragma warning restore 0169

		public virtual unsafe int LogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getLogLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogLevel", "()I", "GetGetLogLevelHandler")]
			get {
				const string __id = "getLogLevel.()I";
				// Calls Java getLogLevel and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLogListener;
#pragma warning disable 0169
		static Delegate GetGetLogListenerHandler ()
		{
			if (cb_getLogListener == null)
				cb_getLogListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogListener);
			return cb_getLogListener;
		}

		/// <summary>
		/// Returns the listener to Java as a fresh local reference to its Java peer, taken from
		/// whatever LogListener gives, including an override.
		/// </summary>
		static IntPtr n_GetLogListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogListener);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.ITIMLogListener LogListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getLogListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogListener", "()Lcom/tencent/imsdk/TIMLogListener;", "GetGetLogListenerHandler")]
			get {
				const string __id = "getLogListener.()Lcom/tencent/imsdk/TIMLogListener;";
				// The Java result is an object reference, which must be wrapped rather than
				// copied.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java listener as the managed interface and takes over the
				// local reference. An existing managed peer may be returned instead of a new
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMLogListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLogPath;
#pragma warning disable 0169
		static Delegate GetGetLogPathHandler ()
		{
			if (cb_getLogPath == null)
				cb_getLogPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogPath);
			return cb_getLogPath;
		}

		/// <summary>
		/// Java-side entry for getLogPath; the managed path string is turned into a new Java string
		/// for the caller.
		/// </summary>
		static IntPtr n_GetLogPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LogPath);
		}
#pragma warning restore 0169

		public virtual unsafe string LogPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getLogPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogPath", "()Ljava/lang/String;", "GetGetLogPathHandler")]
			get {
				const string __id = "getLogPath.()Ljava/lang/String;";
				// Calls Java getLogPath; the string handling matches AppidAt3rd.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkAppId;
#pragma warning disable 0169
		static Delegate GetGetSdkAppIdHandler ()
		{
			if (cb_getSdkAppId == null)
				cb_getSdkAppId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSdkAppId);
			return cb_getSdkAppId;
		}

		/// <summary>
		/// Java-side entry for getSdkAppId, returning the int from the SdkAppId property.
		/// </summary>
		static int n_GetSdkAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SdkAppId;
		}
#pragma warning restore 0169

		public virtual unsafe int SdkAppId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='getSdkAppId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSdkAppId", "()I", "GetGetSdkAppIdHandler")]
			get {
				const string __id = "getSdkAppId.()I";
				// Returns the app id held by the Java object, normally the value given to the int
				// constructor unless Java code changes it.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_isTestEnv;
#pragma warning disable 0169
		static Delegate GetIsTestEnvHandler ()
		{
			if (cb_isTestEnv == null)
				cb_isTestEnv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTestEnv);
			return cb_isTestEnv;
		}

		static bool n_IsTestEnv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TestEnv;
		}
#pragma warning restore 0169

		static Delegate cb_setTestEnv_Z;
#pragma warning disable 0169
		static Delegate GetSetTestEnv_ZHandler ()
		{
			if (cb_setTestEnv_Z == null)
				cb_setTestEnv_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTestEnv_Z);
			return cb_setTestEnv_Z;
		}

		/// <summary>
		/// Java calls to setTestEnv reach the managed TestEnv setter, so a managed override of the
		/// setter also runs for Java-side callers.
		/// </summary>
		static void n_SetTestEnv_Z (IntPtr jnienv, IntPtr native__this, bool testEnv)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TestEnv = testEnv;
		}
#pragma warning restore 0169

		public virtual unsafe bool TestEnv {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='isTestEnv' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTestEnv", "()Z", "GetIsTestEnvHandler")]
			get {
				const string __id = "isTestEnv.()Z";
				// Reads the flag through Java isTestEnv; the getter and setter bind to two
				// separate Java methods.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setTestEnv' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setTestEnv", "(Z)V", "GetSetTestEnv_ZHandler")]
			set {
				// Signature "(Z)V": one boolean in, nothing back, so unlike the chained setters
				// this one returns no config object.
				const string __id = "setTestEnv.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void call with the single boolean argument built from the setter's value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_enableLogPrint_Z;
#pragma warning disable 0169
		static Delegate GetEnableLogPrint_ZHandler ()
		{
			if (cb_enableLogPrint_Z == null)
				cb_enableLogPrint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableLogPrint_Z);
			return cb_enableLogPrint_Z;
		}

		/// <summary>
		/// The callback's return value is the config object from EnableLogPrint, handed back to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_EnableLogPrint_Z (IntPtr jnienv, IntPtr native__this, bool logPrintEnabled)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnableLogPrint (logPrintEnabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='enableLogPrint' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLogPrint", "(Z)Lcom/tencent/imsdk/TIMSdkConfig;", "GetEnableLogPrint_ZHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig EnableLogPrint (bool logPrintEnabled)
		{
			// Returns TIMSdkConfig on the Java side, which allows chaining such as
			// config.EnableLogPrint(true).SetLogLevel(n).
			const string __id = "enableLogPrint.(Z)Lcom/tencent/imsdk/TIMSdkConfig;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logPrintEnabled);
			// The object Java returns is wrapped as a TIMSdkConfig. It may be this same instance
			// or another, and the code does not assume either.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setAppidAt3rd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppidAt3rd_Ljava_lang_String_Handler ()
		{
			if (cb_setAppidAt3rd_Ljava_lang_String_ == null)
				cb_setAppidAt3rd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAppidAt3rd_Ljava_lang_String_);
			return cb_setAppidAt3rd_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, since the Java caller frees
		/// its own argument references.
		/// </summary>
		static IntPtr n_SetAppidAt3rd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appidAt3rd)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appidAt3rd = JNIEnv.GetString (native_appidAt3rd, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAppidAt3rd (appidAt3rd));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setAppidAt3rd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAppidAt3rd", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMSdkConfig;", "GetSetAppidAt3rd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SetAppidAt3rd (string appidAt3rd)
		{
			const string __id = "setAppidAt3rd.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMSdkConfig;";
			// NewString creates a local reference for the argument, and the finally block below
			// must release it.
			IntPtr native_appidAt3rd = JNIEnv.NewString (appidAt3rd);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appidAt3rd);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and takes over the returned reference; the argument reference is still
				// freed separately in finally.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_appidAt3rd);
			}
		}

		static Delegate cb_setLogCallbackLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogCallbackLevel_IHandler ()
		{
			if (cb_setLogCallbackLevel_I == null)
				cb_setLogCallbackLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLogCallbackLevel_I);
			return cb_setLogCallbackLevel_I;
		}

		/// <summary>
		/// Java-side entry for setLogCallbackLevel; the int passes through and the resulting config
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_SetLogCallbackLevel_I (IntPtr jnienv, IntPtr native__this, int logCallbackLevel)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLogCallbackLevel (logCallbackLevel));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setLogCallbackLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogCallbackLevel", "(I)Lcom/tencent/imsdk/TIMSdkConfig;", "GetSetLogCallbackLevel_IHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SetLogCallbackLevel (int logCallbackLevel)
		{
			const string __id = "setLogCallbackLevel.(I)Lcom/tencent/imsdk/TIMSdkConfig;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logCallbackLevel);
			// Same chaining pattern as SetLogLevel: one int argument, wrapped config result.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLogLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		static IntPtr n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int logLevel)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-side entry for setLogLevel, routed through the managed method so a managed
			// override is honoured.
			return JNIEnv.ToLocalJniHandle (__this.SetLogLevel (logLevel));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogLevel", "(I)Lcom/tencent/imsdk/TIMSdkConfig;", "GetSetLogLevel_IHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SetLogLevel (int logLevel)
		{
			const string __id = "setLogLevel.(I)Lcom/tencent/imsdk/TIMSdkConfig;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logLevel);
			// Passes the level as-is; no range is enforced in managed code.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLogListener_Lcom_tencent_imsdk_TIMLogListener_;
#pragma warning disable 0169
		static Delegate GetSetLogListener_Lcom_tencent_imsdk_TIMLogListener_Handler ()
		{
			if (cb_setLogListener_Lcom_tencent_imsdk_TIMLogListener_ == null)
				cb_setLogListener_Lcom_tencent_imsdk_TIMLogListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLogListener_Lcom_tencent_imsdk_TIMLogListener_);
			return cb_setLogListener_Lcom_tencent_imsdk_TIMLogListener_;
		}

		static IntPtr n_SetLogListener_Lcom_tencent_imsdk_TIMLogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logListener)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener argument as the managed interface without taking ownership
			// of the caller's reference.
			var logListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMLogListener> (native_logListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLogListener (logListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setLogListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMLogListener']]"
		[global::Android.Runtime.Register ("setLogListener", "(Lcom/tencent/imsdk/TIMLogListener;)Lcom/tencent/imsdk/TIMSdkConfig;", "GetSetLogListener_Lcom_tencent_imsdk_TIMLogListener_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SetLogListener (global::Com.Tencent.Imsdk.ITIMLogListener logListener)
		{
			const string __id = "setLogListener.(Lcom/tencent/imsdk/TIMLogListener;)Lcom/tencent/imsdk/TIMSdkConfig;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a null Java reference. Any other value is cast to
				// Java.Lang.Object, so the listener must derive from it or the cast throws before
				// Java is called.
				__args [0] = new JniArgumentValue (logListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) logListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed listener alive until the Java call returns, because only its
				// raw handle is used above and the wrapper could otherwise be collected mid-call.
				GC.KeepAlive (logListener);
			}
		}

		static Delegate cb_setLogPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogPath_Ljava_lang_String_Handler ()
		{
			if (cb_setLogPath_Ljava_lang_String_ == null)
				cb_setLogPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLogPath_Ljava_lang_String_);
			return cb_setLogPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setLogPath; the path is copied into a managed string before
		/// SetLogPath runs.
		/// </summary>
		static IntPtr n_SetLogPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logPath)
		{
			global::Com.Tencent.Imsdk.TIMSdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var logPath = JNIEnv.GetString (native_logPath, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLogPath (logPath));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMSdkConfig']/method[@name='setLogPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setLogPath", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMSdkConfig;", "GetSetLogPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SetLogPath (string logPath)
		{
			const string __id = "setLogPath.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMSdkConfig;";
			// Local reference for the path argument, released in finally whatever the Java call
			// does.
			IntPtr native_logPath = JNIEnv.NewString (logPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_logPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the wrapped config from Java so path setting can be chained with the
				// other setters.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_logPath);
			}
		}
	
	}
}
