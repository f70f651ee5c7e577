/*
 * Wraps a Java BaseManager object so managed code can call it through JNI, and lets Java call back
 * into managed overrides. Calls go from a managed member through the shared _members table, which
 * looks up the Java method by its name and signature string, packs arguments into JniArgumentValue
 * slots and converts the result back. Every virtual member has a lazily cached handler delegate
 * and an n_ callback: the handler is named in the member's Register attribute, and the callback
 * rebuilds managed objects from the raw JNI handles and calls the managed member. The two static
 * members, Instance and LoginErrOnMainthread, have no handler and cannot be overridden.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.manager']/class[@name='BaseManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/BaseManager", DoNotGenerateAcw=true)]
	public class BaseManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved from its class name. It is read
		/// from the same peer type that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so it resolves
		/// method IDs against the BaseManager Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle used as the threshold. The InvokeVirtual helpers compare against
		/// it to choose between a virtual Java call and a non-virtual call to this class's own Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass. If the runtime type of this is a managed
		/// subclass, calls made through _members target this class's Java method non-virtually, so
		/// a base call from an override does not loop back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference, for example by releasing a local reference the caller handed over, or only
		/// borrows it.
		/// </summary>
		protected BaseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the static Java getInstance and wraps the result. No connector is registered, so
		/// managed code cannot override this member.
		/// </summary>
		public static unsafe global::Com.Tencent.Imsdk.Manager.BaseManager Instance {
			[Register ("getInstance", "()Lcom/tencent/imsdk/manager/BaseManager;", "")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. _members uses it
				// to look up and cache the method ID, so the text must match the Java method
				// exactly.
				const string __id = "getInstance.()Lcom/tencent/imsdk/manager/BaseManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to GetObject, which releases
				// it after wrapping. A null Java result gives IntPtr.Zero, which becomes null
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the JNI-callable delegate. It stays null until the runtime first asks for the
		/// handler while registering a managed subclass that overrides IsInited.
		/// </summary>
		static Delegate cb_isInited;
		/// <summary>
		/// Builds the delegate on first use and returns the same instance afterward.
		/// JNINativeWrapper.CreateDelegate wraps n_IsInited so a managed exception does not cross
		/// into Java unhandled.
		/// </summary>
		static Delegate GetIsInitedHandler ()
		{
			if (cb_isInited == null)
				cb_isInited = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsInited));
			return cb_isInited;
		}

		/// <summary>
		/// Entry point the Java side calls when a managed subclass overrides IsInited. It resolves
		/// the managed peer for the Java this handle and returns the result of the overridden
		/// getter.
		/// </summary>
		static bool n_IsInited (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JVM owns the incoming this reference for the duration of
			// the native call, so the wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInited;
		}

		public virtual unsafe bool IsInited {
			[Register ("isInited", "()Z", "GetIsInitedHandler")]
			get {
				const string __id = "isInited.()Z";
				// Passes null for the argument array because the Java method takes no parameters.
				// The Z in the signature means the Java boolean comes back as a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isLogined;
		/// <summary>
		/// Same lazy cache as the other handlers. The _JniMarshal_PP_Z shape means two pointers
		/// (JNI environment, this) in and a boolean out, which matches isLogined()Z.
		/// </summary>
		static Delegate GetIsLoginedHandler ()
		{
			if (cb_isLogined == null)
				cb_isLogined = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_IsLogined));
			return cb_isLogined;
		}

		/// <summary>
		/// Called from Java to reach a managed override of IsLogined. It borrows the this reference
		/// in the same way as the other n_ callbacks.
		/// </summary>
		static bool n_IsLogined (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLogined;
		}

		public virtual unsafe bool IsLogined {
			[Register ("isLogined", "()Z", "GetIsLoginedHandler")]
			get {
				const string __id = "isLogined.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getLoginStatus;
		static Delegate GetGetLoginStatusHandler ()
		{
			if (cb_getLoginStatus == null)
				cb_getLoginStatus = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetLoginStatus));
			return cb_getLoginStatus;
		}

		/// <summary>
		/// Returns the managed override's int to Java unchanged. A Java int and a C# int are both
		/// 32-bit signed, so no conversion is needed.
		/// </summary>
		static int n_GetLoginStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoginStatus;
		}

		/// <summary>
		/// Reads the Java getLoginStatus value as a 32-bit int. This wrapper gives no meaning to
		/// particular values.
		/// </summary>
		public virtual unsafe int LoginStatus {
			[Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
			get {
				const string __id = "getLoginStatus.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLoginUser;
		static Delegate GetGetLoginUserHandler ()
		{
			if (cb_getLoginUser == null)
				cb_getLoginUser = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLoginUser));
			return cb_getLoginUser;
		}

		/// <summary>
		/// Callback for managed overrides of LoginUser. The managed string must become a new Java
		/// string before it can go back across JNI.
		/// </summary>
		static IntPtr n_GetLoginUser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that is returned to Java, and the JVM frees it
			// when this native frame returns. A null managed string yields IntPtr.Zero, which Java
			// sees as null.
			return JNIEnv.NewString (__this.LoginUser);
		}

		public virtual unsafe string LoginUser {
			[Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
			get {
				const string __id = "getLoginUser.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, deletes the local reference, so repeated reads do not fill the
				// local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for overriding the Mode getter. The setter has its own handler and callback,
		/// because Java sees getMode and setMode as two separate methods.
		/// </summary>
		static Delegate cb_getMode;
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetMode));
			return cb_getMode;
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mode;
		}

		static Delegate cb_setMode_I;
		static Delegate GetSetMode_IHandler ()
		{
			if (cb_setMode_I == null)
				cb_setMode_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetMode_I));
			return cb_setMode_I;
		}

		/// <summary>
		/// Routes a Java setMode call to the managed Mode setter, so a managed subclass that
		/// overrides the setter also sees calls that start in Java.
		/// </summary>
		static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mode = mode;
		}

		public virtual unsafe int Mode {
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// The setter has its own Register attribute because Java exposes it as the separate
			// void setMode(int) method with its own handler.
			[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
			set {
				const string __id = "setMode.(I)V";
				// stackalloc reserves one argument slot on the stack, so the call allocates
				// nothing on the managed heap. For example, setting Mode to 2 sends a single jint
				// of 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for overrides of NetworkStatus. Its PP_L shape returns an object reference
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getNetworkStatus;
		static Delegate GetGetNetworkStatusHandler ()
		{
			if (cb_getNetworkStatus == null)
				cb_getNetworkStatus = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetNetworkStatus));
			return cb_getNetworkStatus;
		}

		static IntPtr n_GetNetworkStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed override's result,
			// or IntPtr.Zero when that result is null.
			return JNIEnv.ToLocalJniHandle (__this.NetworkStatus);
		}

		public virtual unsafe global::Com.Tencent.Imsdk.TIMNetworkStatus NetworkStatus {
			[Register ("getNetworkStatus", "()Lcom/tencent/imsdk/TIMNetworkStatus;", "GetGetNetworkStatusHandler")]
			get {
				const string __id = "getNetworkStatus.()Lcom/tencent/imsdk/TIMNetworkStatus;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned TIMNetworkStatus and releases the local reference. If the
				// Java object already has a managed peer, GetObject can return that existing peer
				// instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkAppId;
		static Delegate GetGetSdkAppIdHandler ()
		{
			if (cb_getSdkAppId == null)
				cb_getSdkAppId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetSdkAppId));
			// Handler for overrides of SdkAppId. Its PP_I shape matches the int-returning
			// getSdkAppId.
			return cb_getSdkAppId;
		}

		static int n_GetSdkAppId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SdkAppId;
		}

		/// <summary>
		/// Reads the Java getSdkAppId result as a 32-bit int with no conversion.
		/// </summary>
		public virtual unsafe int SdkAppId {
			[Register ("getSdkAppId", "()I", "GetGetSdkAppIdHandler")]
			get {
				const string __id = "getSdkAppId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getServerTimeDiff;
		static Delegate GetGetServerTimeDiffHandler ()
		{
			if (cb_getServerTimeDiff == null)
				cb_getServerTimeDiff = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetServerTimeDiff));
			return cb_getServerTimeDiff;
		}

		static long n_GetServerTimeDiff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerTimeDiff;
		}

		/// <summary>
		/// InvokeVirtualInt64Method carries the full 64-bit jlong, so no value is cut down on the
		/// way back.
		/// </summary>
		public virtual unsafe long ServerTimeDiff {
			[Register ("getServerTimeDiff", "()J", "GetGetServerTimeDiffHandler")]
			get {
				const string __id = "getServerTimeDiff.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getTinyId;
		static Delegate GetGetTinyIdHandler ()
		{
			if (cb_getTinyId == null)
				cb_getTinyId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetTinyId));
			return cb_getTinyId;
		}

		static long n_GetTinyId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TinyId;
		}

		/// <summary>
		/// Reads getTinyId as a 64-bit long in the same way as ServerTimeDiff. Storing it in an int
		/// would truncate it.
		/// </summary>
		public virtual unsafe long TinyId {
			[Register ("getTinyId", "()J", "GetGetTinyIdHandler")]
			get {
				const string __id = "getTinyId.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Handler for the UserConfig getter. The setter below has a separate handler, because Java
		/// sees two methods.
		/// </summary>
		static Delegate cb_getUserConfig;
		static Delegate GetGetUserConfigHandler ()
		{
			if (cb_getUserConfig == null)
				cb_getUserConfig = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetUserConfig));
			return cb_getUserConfig;
		}

		static IntPtr n_GetUserConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserConfig);
		}

		/// <summary>
		/// Handler for setUserConfig overrides. The mangled name adds the parameter type, so it
		/// stays distinct if another overload is ever registered.
		/// </summary>
		static Delegate cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_;
		static Delegate GetSetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_Handler ()
		{
			if (cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ == null)
				cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_));
			return cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_;
		}

		/// <summary>
		/// Turns the borrowed Java config reference into its managed wrapper, or null for
		/// IntPtr.Zero, and assigns it to the overridden UserConfig setter.
		/// </summary>
		static void n_SetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var userConfig = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (native_userConfig, JniHandleOwnership.DoNotTransfer);
			__this.UserConfig = userConfig;
		}

		/// <summary>
		/// Property over the Java getUserConfig and setUserConfig pair. Setting null sends a Java
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig UserConfig {
			[Register ("getUserConfig", "()Lcom/tencent/imsdk/TIMUserConfig;", "GetGetUserConfigHandler")]
			get {
				const string __id = "getUserConfig.()Lcom/tencent/imsdk/TIMUserConfig;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserConfig", "(Lcom/tencent/imsdk/TIMUserConfig;)V", "GetSetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_Handler")]
			set {
				const string __id = "setUserConfig.(Lcom/tencent/imsdk/TIMUserConfig;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only a Java.Lang.Object subclass has a JNI handle, so null maps to
					// IntPtr.Zero and any other value must be a Java peer. The cast throws
					// InvalidCastException for any other type.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned.
					// Otherwise it could be collected and its handle released while Java is still
					// using the raw handle taken from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler for overrides of Version. It uses the same string-returning shape as LoginUser.
		/// </summary>
		static Delegate cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetVersion));
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}

		/// <summary>
		/// Returns the Java getVersion string as a managed copy. A Java null becomes a null string.
		/// </summary>
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for DoBackground overrides. PPLL_V means two object arguments and no return
		/// value.
		/// </summary>
		static Delegate cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetDoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_DoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps both borrowed arguments before calling the managed override. Either one may arrive
		/// as null if Java passed null.
		/// </summary>
		static void n_DoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMBackgroundParam> (native_param, JniHandleOwnership.DoNotTransfer);
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.DoBackground (param, callBack);
		}

		/// <summary>
		/// Forwards both objects to the Java doBackground. Any result arrives later through
		/// callBack, not as a return value, since the method is void.
		/// </summary>
		[Register ("doBackground", "(Lcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DoBackground (global::Com.Tencent.Imsdk.TIMBackgroundParam param, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "doBackground.(Lcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				// The ITIMCallBack interface is cast to Java.Lang.Object to get its handle, so an
				// implementation passed here must derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive in finally, so they stay reachable even if the
				// Java call throws.
				global::System.GC.KeepAlive (param);
				global::System.GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for DoForeground overrides. PPL_V means one object argument and a void return.
		/// </summary>
		static Delegate cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetDoForeground_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_DoForeground_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Called from Java to reach a managed override of DoForeground. It wraps the borrowed
		/// callback reference and passes it on.
		/// </summary>
		static void n_DoForeground_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.DoForeground (callBack);
		}

		/// <summary>
		/// Passes only a callback to the Java doForeground. The outcome is reported through it
		/// rather than returned.
		/// </summary>
		[Register ("doForeground", "(Lcom/tencent/imsdk/TIMCallBack;)V", "GetDoForeground_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DoForeground (global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "doForeground.(Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for GetOfflinePushConfig overrides. Despite the Get prefix, the Java method
		/// returns void and reports its value through a callback.
		/// </summary>
		static Delegate cb_getOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_;
		static Delegate GetGetOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_GetOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_));
			return cb_getOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Wraps the Java callback as ITIMValueCallBack and hands it to the managed override. The
		/// JNI parameter is called native__callback, but the managed variable is callback.
		/// </summary>
		static void n_GetOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetOfflinePushConfig (callback);
		}

		/// <summary>
		/// Asynchronous read: nothing is returned here, and whatever the Java side reports goes to
		/// the callback. A null callback is sent as a Java null.
		/// </summary>
		[Register ("getOfflinePushConfig", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetOfflinePushConfig_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetOfflinePushConfig (global::Com.Tencent.Imsdk.ITIMValueCallBack callback)
		{
			const string __id = "getOfflinePushConfig.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler for GetmSdkConfig. It is exposed as a method, not a property, because its name
		/// does not follow the plain getX pattern.
		/// </summary>
		static Delegate cb_getmSdkConfig;
		static Delegate GetGetmSdkConfigHandler ()
		{
			if (cb_getmSdkConfig == null)
				cb_getmSdkConfig = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetmSdkConfig));
			return cb_getmSdkConfig;
		}

		/// <summary>
		/// Returns a local reference to the managed override's TIMSdkConfig, or IntPtr.Zero for
		/// null.
		/// </summary>
		static IntPtr n_GetmSdkConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetmSdkConfig ());
		}

		/// <summary>
		/// Synchronous call that wraps whatever TIMSdkConfig the Java getmSdkConfig returns and
		/// releases the local reference to it.
		/// </summary>
		[Register ("getmSdkConfig", "()Lcom/tencent/imsdk/TIMSdkConfig;", "GetGetmSdkConfigHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig GetmSdkConfig ()
		{
			const string __id = "getmSdkConfig.()Lcom/tencent/imsdk/TIMSdkConfig;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for Init overrides. The mangled name encodes both parameter types: an Android
		/// Context and a TIMSdkConfig.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_;
		static Delegate GetInit_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_Handler ()
		{
			// _JniMarshal_PPLL_Z reads as environment pointer, this pointer, context reference and
			// config reference, returning a Java boolean. That matches init(Context,
			// TIMSdkConfig)Z.
			if (cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ == null)
				cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_Z (n_Init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_));
			return cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_;
		}

		/// <summary>
		/// Rebuilds the Context and config wrappers from the borrowed references and returns the
		/// override's bool to Java.
		/// </summary>
		static bool n_Init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.Init (context, config);
		}

		/// <summary>
		/// Forwards both arguments to the Java init and returns its boolean. Both objects stay
		/// reachable until the call has finished.
		/// </summary>
		[Register ("init", "(Landroid/content/Context;Lcom/tencent/imsdk/TIMSdkConfig;)Z", "GetInit_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_Handler")]
		public virtual unsafe bool Init (global::Android.Content.Context context, global::Com.Tencent.Imsdk.TIMSdkConfig config)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/tencent/imsdk/TIMSdkConfig;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The return happens inside try, so the KeepAlive calls in finally still run after
				// the boolean is read and before control leaves the method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for InitLogPath overrides. PPL_L means one object argument in and one object
		/// reference out, which here is a string in and a string out.
		/// </summary>
		static Delegate cb_initLogPath_Ljava_lang_String_;
		static Delegate GetInitLogPath_Ljava_lang_String_Handler ()
		{
			if (cb_initLogPath_Ljava_lang_String_ == null)
				cb_initLogPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_InitLogPath_Ljava_lang_String_));
			return cb_initLogPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java logPath to a managed string, calls the override, and returns its
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_InitLogPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logPath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the text but does not delete the argument
			// reference, which belongs to the JVM frame.
			var logPath = JNIEnv.GetString (native_logPath, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InitLogPath (logPath));
		}

		/// <summary>
		/// Sends logPath to the Java initLogPath and returns the string it gives back, or null if
		/// Java returns null.
		/// </summary>
		[Register ("initLogPath", "(Ljava/lang/String;)Ljava/lang/String;", "GetInitLogPath_Ljava_lang_String_Handler")]
		public virtual unsafe string InitLogPath (string logPath)
		{
			const string __id = "initLogPath.(Ljava/lang/String;)Ljava/lang/String;";
			// A managed string has no JNI handle, so a temporary Java string is created first. It
			// is released in finally.
			IntPtr native_logPath = JNIEnv.NewString (logPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_logPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether or not the call threw. Without this,
				// repeated calls on a long-lived thread would fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_logPath);
			}
		}

		/// <summary>
		/// Handler for InitStorage overrides. PPLL_I means a string and a callback in and a Java
		/// int out.
		/// </summary>
		static Delegate cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_I (n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Converts the borrowed identifier and callback, then returns the override's int straight
		/// back to Java.
		/// </summary>
		static int n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			return __this.InitStorage (identifier, callBack);
		}

		/// <summary>
		/// Unlike most calls that take a callback, this one also returns an int straight away as
		/// well as reporting through callBack. This wrapper does not interpret that int.
		/// </summary>
		[Register ("initStorage", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I", "GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe int InitStorage (string identifier, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "initStorage.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I";
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The string argument needs DeleteLocalRef while the callback needs KeepAlive: one
				// is a temporary created here, the other is borrowed from a managed wrapper.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for Login overrides. PPLLL_V means three object arguments (two strings and a
		/// callback) and no return.
		/// </summary>
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_V (n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Converts both strings and the callback from borrowed JNI references before calling the
		/// managed Login.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_userSig, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			var userSig = JNIEnv.GetString (native_userSig, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Login (identifier, userSig, callback);
		}

		/// <summary>
		/// Sends identifier, userSig and callback to the Java login. The call returns nothing, so
		/// the outcome can only arrive through callback.
		/// </summary>
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void Login (string identifier, string userSig, global::Com.Tencent.Imsdk.ITIMCallBack callback)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			// Each string gets its own temporary local reference. Both are created before the try
			// block and deleted together in finally.
			IntPtr native_userSig = JNIEnv.NewString (userSig);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_userSig);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both temporary strings are deleted, then the callback is kept alive. The order
				// among these cleanup steps does not matter for correctness.
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_userSig);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Static and registered with an empty connector, so it is a plain call into Java with no
		/// managed override path.
		/// </summary>
		[Register ("loginErrOnMainthread", "(Lcom/tencent/imsdk/TIMCallBack;ILjava/lang/String;)V", "")]
		public static unsafe void LoginErrOnMainthread (global::Com.Tencent.Imsdk.ITIMCallBack cb, int code, string desc)
		{
			const string __id = "loginErrOnMainthread.(Lcom/tencent/imsdk/TIMCallBack;ILjava/lang/String;)V";
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// A primitive int goes into its slot directly. Only the string needs a temporary
				// Java reference, and only the callback needs KeepAlive.
				__args [1] = new JniArgumentValue (code);
				__args [2] = new JniArgumentValue (native_desc);
				// Static dispatch through StaticMethods, so no instance or threshold type is
				// involved.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_desc);
				global::System.GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Handler for Logout overrides. It has the same one-callback shape as DoForeground.
		/// </summary>
		static Delegate cb_logout_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetLogout_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_logout_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_logout_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_Logout_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_logout_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps the Java callback and passes it to the managed Logout override.
		/// </summary>
		static void n_Logout_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Logout (callback);
		}

		/// <summary>
		/// Forwards only the callback to the Java logout. A null callback is sent as a Java null.
		/// </summary>
		[Register ("logout", "(Lcom/tencent/imsdk/TIMCallBack;)V", "GetLogout_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void Logout (global::Com.Tencent.Imsdk.ITIMCallBack callback)
		{
			const string __id = "logout.(Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler for ReduceUnreadNumberWhenRemoveMessage. PP_V means no arguments beyond the
		/// environment and this, and no return value.
		/// </summary>
		static Delegate cb_reduceUnreadNumberWhenRemoveMessage;
		static Delegate GetReduceUnreadNumberWhenRemoveMessageHandler ()
		{
			if (cb_reduceUnreadNumberWhenRemoveMessage == null)
				cb_reduceUnreadNumberWhenRemoveMessage = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_ReduceUnreadNumberWhenRemoveMessage));
			return cb_reduceUnreadNumberWhenRemoveMessage;
		}

		static void n_ReduceUnreadNumberWhenRemoveMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReduceUnreadNumberWhenRemoveMessage ();
		}

		/// <summary>
		/// No arguments, so null is passed instead of an argument array, and nothing is returned.
		/// </summary>
		[Register ("reduceUnreadNumberWhenRemoveMessage", "()V", "GetReduceUnreadNumberWhenRemoveMessageHandler")]
		public virtual unsafe void ReduceUnreadNumberWhenRemoveMessage ()
		{
			const string __id = "reduceUnreadNumberWhenRemoveMessage.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for SetCustomVersion overrides. PPL_V means one string argument and no return.
		/// </summary>
		static Delegate cb_setCustomVersion_Ljava_lang_String_;
		static Delegate GetSetCustomVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomVersion_Ljava_lang_String_ == null)
				cb_setCustomVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetCustomVersion_Ljava_lang_String_));
			return cb_setCustomVersion_Ljava_lang_String_;
		}

		static void n_SetCustomVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var customVersion = JNIEnv.GetString (native_customVersion, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomVersion (customVersion);
		}

		/// <summary>
		/// Sends a single string to the Java setCustomVersion. A null string is passed to Java as
		/// null.
		/// </summary>
		[Register ("setCustomVersion", "(Ljava/lang/String;)V", "GetSetCustomVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomVersion (string customVersion)
		{
			const string __id = "setCustomVersion.(Ljava/lang/String;)V";
			// Temporary Java copy of customVersion, deleted in finally once the call returns or
			// throws.
			IntPtr native_customVersion = JNIEnv.NewString (customVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customVersion);
			}
		}

		/// <summary>
		/// Handler for SetOfflinePushConfig overrides. It takes a single TIMOfflinePushSettings
		/// object reference.
		/// </summary>
		static Delegate cb_setOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_;
		static Delegate GetSetOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_Handler ()
		{
			if (cb_setOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_ == null)
				cb_setOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_));
			return cb_setOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_;
		}

		static void n_SetOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var settings = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMOfflinePushSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.SetOfflinePushConfig (settings);
		}

		/// <summary>
		/// Forwards the settings object to the Java setOfflinePushConfig and keeps the managed
		/// wrapper alive until the call ends.
		/// </summary>
		[Register ("setOfflinePushConfig", "(Lcom/tencent/imsdk/TIMOfflinePushSettings;)V", "GetSetOfflinePushConfig_Lcom_tencent_imsdk_TIMOfflinePushSettings_Handler")]
		public virtual unsafe void SetOfflinePushConfig (global::Com.Tencent.Imsdk.TIMOfflinePushSettings settings)
		{
			const string __id = "setOfflinePushConfig.(Lcom/tencent/imsdk/TIMOfflinePushSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Handler for SetOnlyDNSSource overrides. It has the same argument-free void shape as
		/// SetV2Api.
		/// </summary>
		static Delegate cb_setOnlyDNSSource;
		static Delegate GetSetOnlyDNSSourceHandler ()
		{
			if (cb_setOnlyDNSSource == null)
				cb_setOnlyDNSSource = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_SetOnlyDNSSource));
			return cb_setOnlyDNSSource;
		}

		static void n_SetOnlyDNSSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOnlyDNSSource ();
		}

		/// <summary>
		/// Argument-free void call into Java. Any effect is visible only through other members of
		/// this class.
		/// </summary>
		[Register ("setOnlyDNSSource", "()V", "GetSetOnlyDNSSourceHandler")]
		public virtual unsafe void SetOnlyDNSSource ()
		{
			const string __id = "setOnlyDNSSource.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for SetToken overrides. PPLL_V means a token object and a callback, with no
		/// return.
		/// </summary>
		static Delegate cb_setToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate GetSetToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_setToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_setToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_SetToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_));
			return cb_setToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_;
		}

		static void n_SetToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_callBack)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var token = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMOfflinePushToken> (native_token, JniHandleOwnership.DoNotTransfer);
			var callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.SetToken (token, callBack);
		}

		/// <summary>
		/// Sends a TIMOfflinePushToken and a callback to the Java setToken. Both must be Java peers
		/// or null.
		/// </summary>
		[Register ("setToken", "(Lcom/tencent/imsdk/TIMOfflinePushToken;Lcom/tencent/imsdk/TIMCallBack;)V", "GetSetToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void SetToken (global::Com.Tencent.Imsdk.TIMOfflinePushToken token, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "setToken.(Lcom/tencent/imsdk/TIMOfflinePushToken;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((token == null) ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
				__args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (token);
				global::System.GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for SetV2Api overrides. It is built lazily on first request, like every other
		/// handler here.
		/// </summary>
		static Delegate cb_setV2Api;
		static Delegate GetSetV2ApiHandler ()
		{
			if (cb_setV2Api == null)
				cb_setV2Api = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_SetV2Api));
			return cb_setV2Api;
		}

		static void n_SetV2Api (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetV2Api ();
		}

		/// <summary>
		/// Argument-free void call that forwards straight to the Java setV2Api.
		/// </summary>
		[Register ("setV2Api", "()V", "GetSetV2ApiHandler")]
		public virtual unsafe void SetV2Api ()
		{
			const string __id = "setV2Api.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for UnInit overrides. Its PP_Z shape returns a Java boolean, like the IsInited
		/// handler.
		/// </summary>
		static Delegate cb_unInit;
		static Delegate GetUnInitHandler ()
		{
			if (cb_unInit == null)
				cb_unInit = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_Z (n_UnInit));
			return cb_unInit;
		}

		static bool n_UnInit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.BaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnInit ();
		}

		/// <summary>
		/// Calls the Java unInit and returns its boolean.
		/// </summary>
		[Register ("unInit", "()Z", "GetUnInitHandler")]
		public virtual unsafe bool UnInit ()
		{
			const string __id = "unInit.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Member table shared by every call in this class. It binds the Java class name to the
		/// managed type and caches method IDs by their name and signature key. Because it is a
		/// static field initializer, it is ready before any member reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/BaseManager", typeof (BaseManager));
	}
}
