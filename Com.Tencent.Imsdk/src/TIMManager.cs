/*
 * Wraps a Java singleton manager class for .NET code on Android through JNI. Instance fetches the
 * Java object. Each property or method then packs its arguments into a JNI argument array, calls
 * the Java method of the same name through the shared _members table using a "name.signature" key,
 * and converts the result back to a managed type. The static Get…Handler and n_… pairs carry calls
 * the other way: when Java invokes a method that a managed subclass overrides, the n_ method finds
 * the managed peer, converts the raw handles and calls the virtual member. The three events at the
 * end are built on the listener add, remove and set methods, so one Java-facing listener object
 * per event fans out to any number of managed handlers.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMManager", DoNotGenerateAcw=true)]
	public class TIMManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/field[@name='TIM_STATUS_LOGINED']"
		[Register ("TIM_STATUS_LOGINED")]
		public const int TimStatusLogined = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/field[@name='TIM_STATUS_LOGINING']"
		[Register ("TIM_STATUS_LOGINING")]
		public const int TimStatusLogining = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/field[@name='TIM_STATUS_LOGOUT']"
		[Register ("TIM_STATUS_LOGOUT")]
		public const int TimStatusLogout = 3;

		/// <summary>
		/// Each of these static fields caches the JNI-callable delegate for one overridable Java
		/// member. A field stays null until its matching Get…Handler is first called, and is reused
		/// after that. Because the delegate is held in a static field, it stays reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_getConversationList;
		static Delegate cb_isInited;
		static Delegate cb_getLoginStatus;
		static Delegate cb_getLoginUser;
		static Delegate cb_getNetworkStatus;
		static Delegate cb_getSdkConfig;
		static Delegate cb_getServerTimeDiff;
		static Delegate cb_getUserConfig;
		static Delegate cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_;
		static Delegate cb_getVersion;
		static Delegate cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		static Delegate cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		static Delegate cb_autoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		static Delegate cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		static Delegate cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		static Delegate cb_getOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_;
		static Delegate cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_;
		static Delegate cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_logout_Lcom_tencent_imsdk_TIMCallBack_;
		static Delegate cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		static Delegate cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		static Delegate cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_;
		static Delegate cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_;
		static Delegate cb_setOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_;
		/// <summary>
		/// Backs UnInit; like cb_isInited, it wraps a Java method that takes no arguments and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_unInit;

		/// <summary>
		/// Member table keyed by the JNI class name. Every call below looks up its Java method
		/// through this table by a "name.signature" string, so a name or signature that no longer
		/// matches the Java class fails when the call is made, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMManager", typeof (TIMManager));

		/// <summary>
		/// Raw JNI class handle for code in this assembly that needs the jclass itself. It is read
		/// from _members, so it shares that single class reference instead of looking the class up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class the same member table, so inherited behaviour
		/// resolves methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, this tells the runtime where this binding stops in the class
		/// hierarchy. The runtime compares it with an object's own type when deciding between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Is the managed type registered with _members. A managed subclass has a different runtime
		/// type, which is how calls from an override that reach the base member can be routed to
		/// the Java implementation rather than back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the new
		/// wrapper takes ownership of javaReference. This file declares no public constructor, so
		/// managed code reaches a TIMManager through Instance.
		/// </summary>
		protected TIMManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ConversationList names this method. When a managed subclass
		/// overrides the property, the runtime calls it while registering native methods and gets a
		/// delegate over n_GetConversationList. JNINativeWrapper.CreateDelegate wraps the target so
		/// that managed exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetGetConversationListHandler ()
		{
			if (cb_getConversationList == null)
				cb_getConversationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationList);
			return cb_getConversationList;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the Java this
		/// (DoNotTransfer, because Java still owns that reference) and reads the possibly
		/// overridden ConversationList. It then converts the managed list into a new Java List
		/// local reference, which becomes the Java return value.
		/// </summary>
		static IntPtr n_GetConversationList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (__this.ConversationList);
		}
		#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> ConversationList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getConversationList' and count(parameter)=0]"
			[Register ("getConversationList", "()Ljava/util/List;", "GetGetConversationListHandler")]
			get {
				const string __id = "getConversationList.()Ljava/util/List;";
		
				// A null argument pointer is valid here because the signature "()Ljava/util/List;"
				// has no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which owns and releases it from then on; callers get a managed IList backed by
				// the Java list.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register attribute names no handler, so this static getter cannot be overridden from
		/// managed code.
		/// </summary>
		public static unsafe global::Com.Tencent.Imsdk.TIMManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/tencent/imsdk/TIMManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/tencent/imsdk/TIMManager;";
		
				// Static call through StaticMethods, so no instance is needed; every read of
				// Instance makes a new JNI call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes over the returned local reference and wraps it as a TIMManager; this is
				// the usual way managed code gets an object to call the members below on.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that lets Java reach an overridden IsInited, built through
		/// n_IsInited the first time it is requested.
		/// </summary>
		static Delegate GetIsInitedHandler ()
		{
			if (cb_isInited == null)
				cb_isInited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInited);
			return cb_isInited;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object and returns its IsInited value; a bool
		/// needs no conversion on the way back to Java.
		/// </summary>
		static bool n_IsInited (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInited;
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsInited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='isInited' and count(parameter)=0]"
			[Register ("isInited", "()Z", "GetIsInitedHandler")]
			get {
				const string __id = "isInited.()Z";
		
				// The Java Z result maps straight to bool; no reference is created, so nothing
				// needs releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden LoginStatus; the _JniMarshal_PP_I shape matches a method with
		/// no arguments that returns a Java int.
		/// </summary>
		static Delegate GetGetLoginStatusHandler ()
		{
			if (cb_getLoginStatus == null)
				cb_getLoginStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoginStatus);
			return cb_getLoginStatus;
		}

		/// <summary>
		/// Returns the managed override's int unchanged to Java, with no range check against the
		/// status constants.
		/// </summary>
		static int n_GetLoginStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoginStatus;
		}
		#pragma warning restore 0169

		public virtual unsafe int LoginStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getLoginStatus' and count(parameter)=0]"
			[Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
			get {
				const string __id = "getLoginStatus.()I";
		
				// Returns the raw Java int. Compare it with the constants above: for example, 2
				// equals TimStatusLogining. Values outside 1 to 3 pass through unchanged, because
				// nothing here checks the range.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden LoginUser; it returns an object handle, so the delegate shape
		/// ends in L.
		/// </summary>
		static Delegate GetGetLoginUserHandler ()
		{
			if (cb_getLoginUser == null)
				cb_getLoginUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginUser);
			return cb_getLoginUser;
		}

		/// <summary>
		/// Calls the possibly overridden LoginUser and turns the managed string into a new Java
		/// string local reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetLoginUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LoginUser);
		}
		#pragma warning restore 0169

		public virtual unsafe string LoginUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getLoginUser' and count(parameter)=0]"
			[Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
			get {
				const string __id = "getLoginUser.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string; with TransferLocalRef it
				// also deletes the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden NetworkStatus, cached in cb_getNetworkStatus after the first
		/// request.
		/// </summary>
		static Delegate GetGetNetworkStatusHandler ()
		{
			if (cb_getNetworkStatus == null)
				cb_getNetworkStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworkStatus);
			return cb_getNetworkStatus;
		}

		/// <summary>
		/// Calls the managed NetworkStatus and returns a new local reference to its Java object, so
		/// Java gets back whatever the override returned.
		/// </summary>
		static IntPtr n_GetNetworkStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NetworkStatus);
		}
		#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMNetworkStatus NetworkStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getNetworkStatus' and count(parameter)=0]"
			[Register ("getNetworkStatus", "()Lcom/tencent/imsdk/TIMNetworkStatus;", "GetGetNetworkStatusHandler")]
			get {
				const string __id = "getNetworkStatus.()Lcom/tencent/imsdk/TIMNetworkStatus;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned TIMNetworkStatus and takes over the local reference, so the
				// caller does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMNetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden SdkConfig getter; only a getter exists, so there is no
		/// matching setter handler.
		/// </summary>
		static Delegate GetGetSdkConfigHandler ()
		{
			if (cb_getSdkConfig == null)
				cb_getSdkConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkConfig);
			return cb_getSdkConfig;
		}

		/// <summary>
		/// Converts the managed SdkConfig back into a Java local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSdkConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SdkConfig);
		}
		#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMSdkConfig SdkConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getSdkConfig' and count(parameter)=0]"
			[Register ("getSdkConfig", "()Lcom/tencent/imsdk/TIMSdkConfig;", "GetGetSdkConfigHandler")]
			get {
				const string __id = "getSdkConfig.()Lcom/tencent/imsdk/TIMSdkConfig;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference and wraps it as a TIMSdkConfig.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden ServerTimeDiff; the J in _JniMarshal_PP_J is a Java long.
		/// </summary>
		static Delegate GetGetServerTimeDiffHandler ()
		{
			if (cb_getServerTimeDiff == null)
				cb_getServerTimeDiff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetServerTimeDiff);
			return cb_getServerTimeDiff;
		}

		/// <summary>
		/// Returns the managed override's long to Java unchanged.
		/// </summary>
		static long n_GetServerTimeDiff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerTimeDiff;
		}
		#pragma warning restore 0169

		public virtual unsafe long ServerTimeDiff {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getServerTimeDiff' and count(parameter)=0]"
			[Register ("getServerTimeDiff", "()J", "GetGetServerTimeDiffHandler")]
			get {
				const string __id = "getServerTimeDiff.()J";
		
				// The Java long is read with the Int64 call and passed through as is, so its unit
				// and sign are whatever the Java method returns.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for the getter half of UserConfig; the setter has its own handler below.
		/// </summary>
		static Delegate GetGetUserConfigHandler ()
		{
			if (cb_getUserConfig == null)
				cb_getUserConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserConfig);
			return cb_getUserConfig;
		}

		/// <summary>
		/// Returns the managed UserConfig to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetUserConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserConfig);
		}

		/// <summary>
		/// Handler for the setter half of UserConfig; the _JniMarshal_PPL_V shape takes one object
		/// argument and returns nothing.
		/// </summary>
		static Delegate GetSetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_Handler ()
		{
			if (cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ == null)
				cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_);
			return cb_setUserConfig_Lcom_tencent_imsdk_TIMUserConfig_;
		}

		/// <summary>
		/// Entry point for Java calls to setUserConfig on a managed subclass; it routes them to the
		/// overridden property setter.
		/// </summary>
		static void n_SetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userConfig)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The config is only borrowed from Java for this call, so DoNotTransfer leaves
			// releasing it to Java.
			global::Com.Tencent.Imsdk.TIMUserConfig userConfig = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (native_userConfig, JniHandleOwnership.DoNotTransfer);
			__this.UserConfig = userConfig;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserConfig UserConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getUserConfig' and count(parameter)=0]"
			[Register ("getUserConfig", "()Lcom/tencent/imsdk/TIMUserConfig;", "GetGetUserConfigHandler")]
			get {
				const string __id = "getUserConfig.()Lcom/tencent/imsdk/TIMUserConfig;";
		
				// No arguments are needed, so a null argument pointer is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned TIMUserConfig and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register entry and handler, so a subclass can override get
			// and set separately and Java calls to either one reach the override.
			[Register ("setUserConfig", "(Lcom/tencent/imsdk/TIMUserConfig;)V", "GetSetUserConfig_Lcom_tencent_imsdk_TIMUserConfig_Handler")]
			set  {
				// The key joins the Java method name and its JNI signature: one TIMUserConfig
				// argument, V for no result.
				const string __id = "setUserConfig.(Lcom/tencent/imsdk/TIMUserConfig;)V";
				try {
					// One stack-allocated argument slot. stackalloc memory goes away when the
					// setter returns, so it needs no cleanup in the finally.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference, not cast, so setting null
					// does not throw here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed peer of value reachable until the Java call has returned;
					// without this, the collector could finalize the peer and release the handle
					// that __args still holds.
					GC.KeepAlive (value);
				}
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden Version, created on first request and then reused.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Calls the managed Version and returns it to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
		#pragma warning restore 0169

		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and deletes the local reference in
				// the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler so that Java calls to addMessageListener reach an override of
		/// AddMessageListener.
		/// </summary>
		static Delegate GetAddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler ()
		{
			if (cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ == null)
				cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_);
			return cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		}

		/// <summary>
		/// Converts the borrowed listener handle to its managed interface and calls the possibly
		/// overridden AddMessageListener.
		/// </summary>
		static void n_AddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject yields a managed ITIMMessageListener for the Java interface reference
			// without taking ownership of it.
			global::Com.Tencent.Imsdk.ITIMMessageListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddMessageListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='addMessageListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageListener']]"
		[Register ("addMessageListener", "(Lcom/tencent/imsdk/TIMMessageListener;)V", "GetAddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler")]
		public virtual unsafe void AddMessageListener (global::Com.Tencent.Imsdk.ITIMMessageListener listener)
		{
			// The signature names the Java listener interface, not the managed I-prefixed one,
			// because the lookup happens on the Java class.
			const string __id = "addMessageListener.(Lcom/tencent/imsdk/TIMMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java-backed object: it is cast to Java.Lang.Object to get
				// its handle, and a null listener becomes a Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener peer alive until Java has received and stored its own
				// reference.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler so that Java calls to addMessageUpdateListener reach an override of
		/// AddMessageUpdateListener.
		/// </summary>
		static Delegate GetAddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler ()
		{
			if (cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ == null)
				cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_);
			return cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		}

		/// <summary>
		/// Wraps the borrowed update-listener handle and passes it to the managed
		/// AddMessageUpdateListener.
		/// </summary>
		static void n_AddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddMessageUpdateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='addMessageUpdateListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageUpdateListener']]"
		[Register ("addMessageUpdateListener", "(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V", "GetAddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler")]
		public virtual unsafe void AddMessageUpdateListener (global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener)
		{
			const string __id = "addMessageUpdateListener.(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null rule as AddMessageListener: null is passed on to Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener peer until the Java call has finished using the handle.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler for an overridden AutoLogin; the PPLL_V shape takes two object arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetAutoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_autoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_autoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AutoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_autoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Converts the user ID to a managed string and the callback to its managed interface, then
		/// calls the possibly overridden AutoLogin.
		/// </summary>
		static void n_AutoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AutoLogin (userID, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='autoLogin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("autoLogin", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetAutoLogin_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void AutoLogin (string userID, global::Com.Tencent.Imsdk.ITIMCallBack callback)
		{
			const string __id = "autoLogin.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Creates a Java string local reference for userID before the try, so the finally can
			// always delete it; this method is the only owner of that reference.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userID);
				// The callback, if any, is passed as its existing handle; only the string needs a
				// new reference.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string reference even when the Java call throws, so repeated calls
				// do not build up local references.
				JNIEnv.DeleteLocalRef (native_userID);
				// The callback needs no deletion, only to stay alive until the call returns.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler for an overridden DeleteConversation; the trailing Z in the delegate shape is
		/// its boolean result.
		/// </summary>
		static Delegate GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the conversation type, copies the conversation ID into a managed string, and
		/// returns the managed override's bool to Java.
		/// </summary>
		static bool n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_conversationId)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, JniHandleOwnership.DoNotTransfer);
			string conversationId = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteConversation (type, conversationId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='deleteConversation' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMConversationType'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z", "GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteConversation (global::Com.Tencent.Imsdk.TIMConversationType type, string conversationId)
		{
			const string __id = "deleteConversation.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z";
			// The conversation ID becomes a Java string that this method owns and deletes in the
			// finally.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The type is the first JNI argument and the ID string the second, matching the
				// order in the signature key.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_conversationId);
				// The bool comes from the Java boolean result; the return inside the try still
				// runs the finally before the method exits.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the ID string and keeps the type peer alive until this point.
				JNIEnv.DeleteLocalRef (native_conversationId);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Handler for an overridden DeleteConversationAndLocalMsgs, with the same argument and
		/// result shape as DeleteConversation.
		/// </summary>
		static Delegate GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversions as n_DeleteConversation, but routed to DeleteConversationAndLocalMsgs.
		/// </summary>
		static bool n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_conversationId)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, JniHandleOwnership.DoNotTransfer);
			string conversationId = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteConversationAndLocalMsgs (type, conversationId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='deleteConversationAndLocalMsgs' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMConversationType'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteConversationAndLocalMsgs", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z", "GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteConversationAndLocalMsgs (global::Com.Tencent.Imsdk.TIMConversationType type, string conversationId)
		{
			const string __id = "deleteConversationAndLocalMsgs.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z";
			// Unlike DoBackground, one argument here is a string, so a local reference is created
			// and later deleted.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_conversationId);
				// Returns the Java boolean result; the finally below releases the string first.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Handler for an overridden DoBackground, taking a parameter object and a callback.
		/// </summary>
		static Delegate GetDoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_doBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps both borrowed handles, the parameter object and the callback, and calls the
		/// managed DoBackground.
		/// </summary>
		static void n_DoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param, IntPtr native_callBack)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMBackgroundParam param = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMBackgroundParam> (native_param, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.DoBackground (param, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='doBackground' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMBackgroundParam'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("doBackground", "(Lcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/TIMCallBack;)V", "GetDoBackground_Lcom_tencent_imsdk_TIMBackgroundParam_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DoBackground (global::Com.Tencent.Imsdk.TIMBackgroundParam param, global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "doBackground.(Lcom/tencent/imsdk/TIMBackgroundParam;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments are existing Java objects, so only their handles are copied and
				// no local references are created.
				__args [0] = new JniArgumentValue ((param == null) ? IntPtr.Zero : ((global::Java.Lang.Object) param).Handle);
				__args [1] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers are kept alive for the whole call, because __args holds raw handles
				// that the collector cannot see.
				GC.KeepAlive (param);
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for an overridden DoForeground, whose only argument is a callback.
		/// </summary>
		static Delegate GetDoForeground_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoForeground_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_doForeground_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps the borrowed callback handle and calls the managed DoForeground.
		/// </summary>
		static void n_DoForeground_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callBack)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.DoForeground (callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='doForeground' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("doForeground", "(Lcom/tencent/imsdk/TIMCallBack;)V", "GetDoForeground_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void DoForeground (global::Com.Tencent.Imsdk.ITIMCallBack callBack)
		{
			const string __id = "doForeground.(Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Handler for an overridden GetConversation; PPLL_L means two object arguments and an
		/// object result.
		/// </summary>
		static Delegate GetGetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the managed GetConversation and returns its result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_conversationId)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, JniHandleOwnership.DoNotTransfer);
			string conversationId = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversation __ret = __this.GetConversation (type, conversationId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getConversation' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMConversationType'] and parameter[2][@type='java.lang.String']]"
		[Register ("getConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversation;", "GetGetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMConversation GetConversation (global::Com.Tencent.Imsdk.TIMConversationType type, string conversationId)
		{
			const string __id = "getConversation.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversation;";
			// The ID string is created before the try so that the finally deletes it on both the
			// normal path and the exception path.
			IntPtr native_conversationId = JNIEnv.NewString (conversationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_conversationId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned TIMConversation, taking over the returned local reference.
				// The string argument is a separate reference, which the finally deletes.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationId);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Handler for an overridden GetOfflinePushSettings; the settings come back through the
		/// value callback, not a return value.
		/// </summary>
		static Delegate GetGetOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// Wraps the value callback and passes it to the managed GetOfflinePushSettings.
		/// </summary>
		static void n_GetOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMValueCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.GetOfflinePushSettings (cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='getOfflinePushSettings' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register ("getOfflinePushSettings", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetOfflinePushSettings_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetOfflinePushSettings (global::Com.Tencent.Imsdk.ITIMValueCallBack cb)
		{
			const string __id = "getOfflinePushSettings.(Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The method returns void on the Java side; any result reaches cb through its own
				// Java calls.
				__args [0] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Handler for an overridden Init, which takes a Context and a config and returns a
		/// boolean.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_Handler ()
		{
			if (cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ == null)
				cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_);
			return cb_init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_;
		}

		/// <summary>
		/// Converts the borrowed Context and config handles to managed objects and returns the
		/// managed Init result to Java.
		/// </summary>
		static bool n_Init_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_config)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMSdkConfig config = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMSdkConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Init (context, config);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.tencent.imsdk.TIMSdkConfig']]"
		[Register ("init", "(Landroid/content/Context;Lcom/tencent/imsdk/TIMSdkConfig;)Z", "GetInit_Landroid_content_Context_Lcom_tencent_imsdk_TIMSdkConfig_Handler")]
		public virtual unsafe bool Init (global::Android.Content.Context context, global::Com.Tencent.Imsdk.TIMSdkConfig config)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/tencent/imsdk/TIMSdkConfig;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Context is the first argument and the config the second; either may be null
				// and is passed on as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The Java boolean result is returned as is; this method does not check the result
				// or retry.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for an overridden InitStorage, which takes a user ID and a callback and returns
		/// an int.
		/// </summary>
		static Delegate GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Copies the user ID into a managed string, wraps the callback, and returns the managed
		/// InitStorage int to Java.
		/// </summary>
		static int n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.InitStorage (userID, cb);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='initStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("initStorage", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I", "GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe int InitStorage (string userID, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "initStorage.(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I";
			// The user ID string reference is owned here and released in the finally.
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userID);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// The Java int result is returned unchanged; nothing here checks its meaning or
				// range.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Handler for an overridden Login; PPLLL_V means three object arguments and no result.
		/// </summary>
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Copies both strings, wraps the callback, and calls the managed Login with them in Java's
		/// argument order.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, IntPtr native_userSig, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			string userSig = JNIEnv.GetString (native_userSig, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Login (userID, userSig, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void Login (string userID, string userSig, global::Com.Tencent.Imsdk.ITIMCallBack callback)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)V";
			// Both strings are converted before the try; their deletion in the finally depends on
			// both conversions having completed.
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_userSig = JNIEnv.NewString (userSig);
			try {
				// Three slots, in the order of the signature key: user ID, userSig, callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userID);
				__args [1] = new JniArgumentValue (native_userSig);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes both string references, then keeps the callback alive until the call has
				// fully returned.
				JNIEnv.DeleteLocalRef (native_userID);
				JNIEnv.DeleteLocalRef (native_userSig);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler for an overridden Logout, whose only argument is a callback.
		/// </summary>
		static Delegate GetLogout_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_logout_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_logout_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Logout_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_logout_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps the borrowed callback and calls the managed Logout.
		/// </summary>
		static void n_Logout_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Logout (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("logout", "(Lcom/tencent/imsdk/TIMCallBack;)V", "GetLogout_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void Logout (global::Com.Tencent.Imsdk.ITIMCallBack callback)
		{
			const string __id = "logout.(Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the callback is passed; no strings are created, so the finally only keeps
				// the callback alive.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler for an overridden RemoveMessageListener. The Message event's remove accessor
		/// calls RemoveMessageListener through a lambda, so an override also sees event-driven
		/// removals made on this object.
		/// </summary>
		static Delegate GetRemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler ()
		{
			if (cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ == null)
				cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_);
			return cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener and calls the managed RemoveMessageListener.
		/// </summary>
		static void n_RemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMessageListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='removeMessageListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageListener']]"
		[Register ("removeMessageListener", "(Lcom/tencent/imsdk/TIMMessageListener;)V", "GetRemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler")]
		public virtual unsafe void RemoveMessageListener (global::Com.Tencent.Imsdk.ITIMMessageListener listener)
		{
			const string __id = "removeMessageListener.(Lcom/tencent/imsdk/TIMMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener handle is passed as is; whether Java finds a match for it is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler for an overridden RemoveMessageUpdateListener.
		/// </summary>
		static Delegate GetRemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler ()
		{
			if (cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ == null)
				cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_);
			return cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		}

		/// <summary>
		/// Wraps the borrowed update listener and calls the managed RemoveMessageUpdateListener.
		/// </summary>
		static void n_RemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMessageUpdateListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='removeMessageUpdateListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageUpdateListener']]"
		[Register ("removeMessageUpdateListener", "(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V", "GetRemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler")]
		public virtual unsafe void RemoveMessageUpdateListener (global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener)
		{
			const string __id = "removeMessageUpdateListener.(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the same handle that AddMessageUpdateListener received, so a listener is
				// identified by its Java object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler for the setter of a single offline-push listener, marked Obsolete like the
		/// method it serves.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_Handler ()
		{
			if (cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ == null)
				cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_);
			return cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener and calls the managed SetOfflinePushListener.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMOfflinePushListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMOfflinePushListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOfflinePushListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='setOfflinePushListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMOfflinePushListener']]"
		[Obsolete ("deprecated")]
		[Register ("setOfflinePushListener", "(Lcom/tencent/imsdk/TIMOfflinePushListener;)V", "GetSetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_Handler")]
		public virtual unsafe void SetOfflinePushListener (global::Com.Tencent.Imsdk.ITIMOfflinePushListener listener)
		{
			// This is a setter, not an add method: the Java side gets one listener reference per
			// call, and the OfflinePush event passes null here to clear it.
			const string __id = "setOfflinePushListener.(Lcom/tencent/imsdk/TIMOfflinePushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Handler for an overridden SetOfflinePushSettings.
		/// </summary>
		static Delegate GetSetOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_Handler ()
		{
			if (cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_ == null)
				cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_);
			return cb_setOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_;
		}

		/// <summary>
		/// Wraps the borrowed settings object and calls the managed SetOfflinePushSettings.
		/// </summary>
		static void n_SetOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMOfflinePushSettings settings = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMOfflinePushSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.SetOfflinePushSettings (settings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='setOfflinePushSettings' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMOfflinePushSettings']]"
		[Register ("setOfflinePushSettings", "(Lcom/tencent/imsdk/TIMOfflinePushSettings;)V", "GetSetOfflinePushSettings_Lcom_tencent_imsdk_TIMOfflinePushSettings_Handler")]
		public virtual unsafe void SetOfflinePushSettings (global::Com.Tencent.Imsdk.TIMOfflinePushSettings settings)
		{
			const string __id = "setOfflinePushSettings.(Lcom/tencent/imsdk/TIMOfflinePushSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The settings object is passed by handle and needs no local reference of its own.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Handler for an overridden SetOfflinePushToken, which takes a token object and a
		/// callback.
		/// </summary>
		static Delegate GetSetOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_setOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_setOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_setOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// Wraps the borrowed token and callback and calls the managed SetOfflinePushToken.
		/// </summary>
		static void n_SetOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_cb)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMOfflinePushToken token = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMOfflinePushToken> (native_token, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SetOfflinePushToken (token, cb);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='setOfflinePushToken' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMOfflinePushToken'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("setOfflinePushToken", "(Lcom/tencent/imsdk/TIMOfflinePushToken;Lcom/tencent/imsdk/TIMCallBack;)V", "GetSetOfflinePushToken_Lcom_tencent_imsdk_TIMOfflinePushToken_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe void SetOfflinePushToken (global::Com.Tencent.Imsdk.TIMOfflinePushToken token, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			const string __id = "setOfflinePushToken.(Lcom/tencent/imsdk/TIMOfflinePushToken;Lcom/tencent/imsdk/TIMCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The token is the first argument and the callback the second; either may be null.
				__args [0] = new JniArgumentValue ((token == null) ? IntPtr.Zero : ((global::Java.Lang.Object) token).Handle);
				__args [1] = new JniArgumentValue ((cb == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay alive until the Java call has returned.
				GC.KeepAlive (token);
				GC.KeepAlive (cb);
			}
		}
		#pragma warning disable 0169
		/// <summary>
		/// Handler for an overridden UnInit, created on first request.
		/// </summary>
		static Delegate GetUnInitHandler ()
		{
			if (cb_unInit == null)
				cb_unInit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UnInit);
			return cb_unInit;
		}

		/// <summary>
		/// Calls the managed UnInit and returns its bool to Java.
		/// </summary>
		static bool n_UnInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnInit ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMManager']/method[@name='unInit' and count(parameter)=0]"
		[Register ("unInit", "()Z", "GetUnInitHandler")]
		public virtual unsafe bool UnInit ()
		{
			const string __id = "unInit.()Z";
			try {
				// No arguments are passed, so the finally has nothing to release or keep alive.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Adds managed event handling on top of the listener API. Adding the first handler creates
		/// one listener implementor and registers it through AddMessageListener; later handlers
		/// join that same implementor.
		/// </summary>
		public event EventHandler<TIMMessageEventArgs> Message {
			add {
				// EventHelper reuses the implementor in weak_implementor_AddMessageListener if it
				// is still alive. Otherwise it builds one with the factory, registers it with
				// AddMessageListener and stores it, then attaches value to the implementor's
				// Handler.
				global::Java.Interop.EventHelper.AddEventHandler<ITIMMessageListener, ITIMMessageListenerImplementor> (ref weak_implementor_AddMessageListener, __CreateITIMMessageListenerImplementor, AddMessageListener, __h => __h.Handler += value);
			}
			// Detaching reverses the add: value is taken off Handler, and when __IsEmpty reports
			// no handlers left, the implementor is unregistered.
			remove {
				// The lambda passes the implementor being dropped to RemoveMessageListener, so the
				// Java side stops calling into it.
				global::Java.Interop.EventHelper.RemoveEventHandler<ITIMMessageListener, ITIMMessageListenerImplementor> (ref weak_implementor_AddMessageListener, ITIMMessageListenerImplementor.__IsEmpty, __v => RemoveMessageListener (__v), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used by the add accessor; it passes this so the implementor can refer back to
		/// this manager.
		/// </summary>
		private ITIMMessageListenerImplementor __CreateITIMMessageListenerImplementor ()
		{
			return new ITIMMessageListenerImplementor (this);
		}

		/// <summary>
		/// Holds the current Message implementor only weakly, so this field does not by itself keep
		/// the implementor alive.
		/// </summary>
		private System.WeakReference weak_implementor_AddMessageListener;

		/// <summary>
		/// Same pattern as Message, but for update notifications, built on AddMessageUpdateListener
		/// and RemoveMessageUpdateListener.
		/// </summary>
		public event EventHandler<TIMMessageUpdateEventArgs> MessageUpdate {
			add {
				// Reuses or creates the update implementor, registers a new one with
				// AddMessageUpdateListener, then attaches value.
				global::Java.Interop.EventHelper.AddEventHandler<ITIMMessageUpdateListener, ITIMMessageUpdateListenerImplementor> (ref weak_implementor_AddMessageUpdateListener, __CreateITIMMessageUpdateListenerImplementor, AddMessageUpdateListener, __h => __h.Handler += value);
			}
			remove {
				// When the last handler is detached, the implementor is removed from Java with
				// RemoveMessageUpdateListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<ITIMMessageUpdateListener, ITIMMessageUpdateListenerImplementor> (ref weak_implementor_AddMessageUpdateListener, ITIMMessageUpdateListenerImplementor.__IsEmpty, __v => RemoveMessageUpdateListener (__v), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the MessageUpdate implementor, built with this manager as its argument.
		/// </summary>
		private ITIMMessageUpdateListenerImplementor __CreateITIMMessageUpdateListenerImplementor ()
		{
			return new ITIMMessageUpdateListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the MessageUpdate implementor, separate from the Message one so the two
		/// events do not share listener objects.
		/// </summary>
		private System.WeakReference weak_implementor_AddMessageUpdateListener;

		/// <summary>
		/// Built on the single offline-push listener setter. Registering the implementor replaces
		/// any listener that was set directly through SetOfflinePushListener.
		/// </summary>
		public event EventHandler<TIMOfflinePushEventArgs> OfflinePush {
			add {
				// The first handler creates an implementor and installs it with
				// SetOfflinePushListener; later handlers share it.
				global::Java.Interop.EventHelper.AddEventHandler<ITIMOfflinePushListener, ITIMOfflinePushListenerImplementor> (ref weak_implementor_SetOfflinePushListener, __CreateITIMOfflinePushListenerImplementor, SetOfflinePushListener, __h => __h.Handler += value);
			}
			remove {
				// When no handlers remain, the listener is cleared by passing null rather than the
				// implementor, because the Java side offers only a setter.
				global::Java.Interop.EventHelper.RemoveEventHandler<ITIMOfflinePushListener, ITIMOfflinePushListenerImplementor> (ref weak_implementor_SetOfflinePushListener, ITIMOfflinePushListenerImplementor.__IsEmpty, __v => SetOfflinePushListener (null), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the OfflinePush implementor, built with this manager as its argument.
		/// </summary>
		private ITIMOfflinePushListenerImplementor __CreateITIMOfflinePushListenerImplementor ()
		{
			return new ITIMOfflinePushListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the OfflinePush implementor, read and replaced only through EventHelper in
		/// the accessors above.
		/// </summary>
		private System.WeakReference weak_implementor_SetOfflinePushListener;
	}
}
