/*
 * Exposes the Java V2TIMManager class to C# as an abstract managed peer that talks to Java over
 * JNI. Calls run two ways. The static properties, the constructor and the three concrete instance
 * methods reach into Java through the shared _members table. Each abstract method instead carries
 * a Register attribute naming a handler, which builds a delegate to an n_ method once and caches
 * it; Java calls that delegate when a managed subclass overrides the method. Each n_ method
 * rebuilds managed objects from the raw JNI handles, calls the override, and turns any result back
 * into a JNI value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	/// <summary>
	/// <para>TIMManager 具备管理 IM 资源的基本能力，如 SDK 初始化，登录、消息收发等。</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMManager : global::Java.Lang.Object {
	

		/// <summary>
		/// Hides the base member with the JNI class handle taken from the shared _members table, so
		/// every lookup for this type resolves to the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the one static _members instance, so instance and static
		/// invocations on this type share one cache of Java method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that belongs to this binding level; the Java.Lang.Object
		/// base compares it and ThresholdType against the runtime type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		protected V2TIMManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/constructor[@name='V2TIMManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this peer, so creating
			// another Java object here would orphan the first; the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than typeof(V2TIMManager), so a managed subclass gets a
				// Java instance of its own registered class and not of this abstract one.
				var __jo = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor.
				// That way any call Java makes back into this object during construction finds the
				// managed peer. TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (__jo.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the instance allocated above,
				// completing the two-step creation that StartCreateInstance began.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getConversationManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMConversationManager ConversationManager {
			[global::Android.Runtime.Register ("getConversationManager", "()Lcom/tencent/imsdk/v2/V2TIMConversationManager;", "")]
			get {
				// Calls the static Java getter through _members on every access, with no managed
				// caching, and wraps the returned local reference; TransferLocalRef puts the
				// wrapper in charge of releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (_members.StaticMethods.InvokeObjectMethod ("getConversationManager.()Lcom/tencent/imsdk/v2/V2TIMConversationManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// String constants copied from the Java class's static fields; the Register attribute maps
		/// each one to its Java field name, and the suppression only silences the naming-style
		/// warning on these names.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("GROUP_TYPE_AVCHATROOM")]
		public const string GroupTypeAvchatroom = (string) "AVChatRoom";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("GROUP_TYPE_MEETING")]
		public const string GroupTypeMeeting = (string) "Meeting";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("GROUP_TYPE_PUBLIC")]
		public const string GroupTypePublic = (string) "Public";

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("GROUP_TYPE_WORK")]
		public const string GroupTypeWork = (string) "Work";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='addSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[global::Android.Runtime.Register ("addSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public abstract void AddSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener p0);
#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that GetAddSimpleMsgListener_..._Handler builds lazily; it stays null
		/// until Java first asks for that handler.
		/// </summary>
		static Delegate cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='createGroup' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[global::Android.Runtime.Register ("createGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void CreateGroup (string p0, string p1, string p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3);
#pragma warning disable 0169
		/// <summary>
		/// Cache for the CreateGroup callback delegate, filled on first request by its handler so
		/// later requests reuse the same delegate object.
		/// </summary>
		static Delegate cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='dismissGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("dismissGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DismissGroup (string p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1);
#pragma warning disable 0169
		static Delegate cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getUsersInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[global::Android.Runtime.Register ("getUsersInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetUsersInfo (global::System.Collections.Generic.IList<string> p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1);
#pragma warning disable 0169
		static Delegate cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='initSDK' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMSDKConfig'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMSDKListener']]"
		[global::Android.Runtime.Register ("initSDK", "(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z", "GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler")]
		public abstract bool InitSDK (global::Android.Content.Context p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig p2, global::Com.Tencent.Imsdk.V2.V2TIMSDKListener p3);
#pragma warning disable 0169
		/// <summary>
		/// Cache for the four-argument InitSDK callback delegate; the three-argument InitSDK
		/// overload further down has no handler and never touches this field.
		/// </summary>
		static Delegate cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='joinGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("joinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void JoinGroup (string p0, string p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2);
#pragma warning disable 0169
		static Delegate cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		/// <summary>
		/// Integer login-status constants mirrored from Java fields: 1, 2 and 3 in declaration
		/// order, which is the range of values the Java getter behind LoginStatus can be compared
		/// against.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("V2TIM_STATUS_LOGINED")]
		public const int V2timStatusLogined = (int) 1;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("V2TIM_STATUS_LOGINING")]
		public const int V2timStatusLogining = (int) 2;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unable to generate a valid C# name")]
		[global::Android.Runtime.Register ("V2TIM_STATUS_LOGOUT")]
		public const int V2timStatusLogout = (int) 3;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Login (string p0, string p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2);
#pragma warning disable 0169
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("logout", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void Logout (global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0);
#pragma warning disable 0169
		static Delegate cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getFriendshipManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMFriendshipManager FriendshipManager {
			[global::Android.Runtime.Register ("getFriendshipManager", "()Lcom/tencent/imsdk/v2/V2TIMFriendshipManager;", "")]
			get {
				// Same pattern as ConversationManager: a fresh static Java call on each read, with
				// the result wrapped and the local reference owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendshipManager> (_members.StaticMethods.InvokeObjectMethod ("getFriendshipManager.()Lcom/tencent/imsdk/v2/V2TIMFriendshipManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getGroupManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMGroupManager GroupManager {
			[global::Android.Runtime.Register ("getGroupManager", "()Lcom/tencent/imsdk/v2/V2TIMGroupManager;", "")]
			get {
				// Each read crosses into Java again; callers that need the group manager
				// repeatedly may keep the returned object rather than re-reading the property.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupManager> (_members.StaticMethods.InvokeObjectMethod ("getGroupManager.()Lcom/tencent/imsdk/v2/V2TIMGroupManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='quitGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void QuitGroup (string p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1);
#pragma warning disable 0169
		static Delegate cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getLoginStatus' and count(parameter)=0]"
		public abstract int LoginStatus {
			[global::Android.Runtime.Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
			get;
		} 

		/// <summary>
		/// Lazily filled cache for the LoginStatus getter delegate; as with the other cb_ fields,
		/// the first call of its handler assigns it and later calls reuse it.
		/// </summary>
		static Delegate cb_getLoginStatus;
#pragma warning disable 0169
		static Delegate GetGetLoginStatusHandler ()
		{
			// The null check makes creation happen once per process under sequential use; the
			// delegate is a Func over the JNI environment and object handles that returns the int
			// Java expects.
			if (cb_getLoginStatus == null)
				cb_getLoginStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoginStatus);
			return cb_getLoginStatus;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides getLoginStatus; it returns the
		/// int unchanged because a JNI int needs no conversion.
		/// </summary>
		static int n_GetLoginStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the object reference belongs to the Java caller for the
			// duration of the call; the lookup returns the existing managed peer of that Java
			// object.
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the abstract property dispatches to the subclass override, which is where
			// the value really comes from.
			return __this.LoginStatus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getLoginUser' and count(parameter)=0]"
		public abstract string LoginUser {
			[global::Android.Runtime.Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
			get;
		} 

		/// <summary>
		/// Delegate cache for the LoginUser getter, built the first time Java asks for
		/// GetGetLoginUserHandler.
		/// </summary>
		static Delegate cb_getLoginUser;
#pragma warning disable 0169
		static Delegate GetGetLoginUserHandler ()
		{
			if (cb_getLoginUser == null)
				cb_getLoginUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginUser);
			return cb_getLoginUser;
		}

		/// <summary>
		/// Java-to-managed path for getLoginUser; unlike the int getter it must turn the managed
		/// string into a Java string before returning.
		/// </summary>
		static IntPtr n_GetLoginUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string reference from the override's result and returns
			// it to the Java caller as the method's return value.
			return JNIEnv.NewString (__this.LoginUser);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getMessageManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessageManager MessageManager {
			[global::Android.Runtime.Register ("getMessageManager", "()Lcom/tencent/imsdk/v2/V2TIMMessageManager;", "")]
			get {
				// Another static Java getter reached through _members; no managed field stores the
				// result between reads.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (_members.StaticMethods.InvokeObjectMethod ("getMessageManager.()Lcom/tencent/imsdk/v2/V2TIMMessageManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getOfflinePushManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManager OfflinePushManager {
			[global::Android.Runtime.Register ("getOfflinePushManager", "()Lcom/tencent/imsdk/v2/V2TIMOfflinePushManager;", "")]
			get {
				// Wraps whatever object the static Java getter returns for offline push, with the
				// local reference handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManager> (_members.StaticMethods.InvokeObjectMethod ("getOfflinePushManager.()Lcom/tencent/imsdk/v2/V2TIMOfflinePushManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getSignalingManager' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMSignalingManager SignalingManager {
			[global::Android.Runtime.Register ("getSignalingManager", "()Lcom/tencent/imsdk/v2/V2TIMSignalingManager;", "")]
			get {
				// Static Java call for the signaling manager, wrapped the same way as the other
				// manager properties.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManager> (_members.StaticMethods.InvokeObjectMethod ("getSignalingManager.()Lcom/tencent/imsdk/v2/V2TIMSignalingManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='removeSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[global::Android.Runtime.Register ("removeSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public abstract void RemoveSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener p0);
#pragma warning disable 0169
		static Delegate cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendC2CCustomMessage' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMMessage&gt;']]"
		[global::Android.Runtime.Register ("sendC2CCustomMessage", "([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string SendC2CCustomMessage (byte[] p0, string p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2);
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the custom C2C send callback; its n_ method also copies the byte
		/// array back after the call.
		/// </summary>
		static Delegate cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendC2CTextMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMMessage&gt;']]"
		[global::Android.Runtime.Register ("sendC2CTextMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string SendC2CTextMessage (string p0, string p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2);
#pragma warning disable 0169
		static Delegate cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendGroupCustomMessage' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMMessage&gt;']]"
		[global::Android.Runtime.Register ("sendGroupCustomMessage", "([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string SendGroupCustomMessage (byte[] p0, string p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3);
#pragma warning disable 0169
		static Delegate cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='sendGroupTextMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback&lt;com.tencent.imsdk.v2.V2TIMMessage&gt;']]"
		[global::Android.Runtime.Register ("sendGroupTextMessage", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string SendGroupTextMessage (string p0, string p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3);
#pragma warning disable 0169
		static Delegate cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='setGroupListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupListener']]"
		[global::Android.Runtime.Register ("setGroupListener", "(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V", "GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler")]
		public abstract void SetGroupListener (global::Com.Tencent.Imsdk.V2.V2TIMGroupListener p0);
#pragma warning disable 0169
		static Delegate cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='setSelfInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMUserFullInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[global::Android.Runtime.Register ("setSelfInfo", "(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetSelfInfo (global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1);
#pragma warning disable 0169
		static Delegate cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='unInitSDK' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unInitSDK", "()V", "GetUnInitSDKHandler")]
		public abstract void UnInitSDK ();
#pragma warning disable 0169
		static Delegate cb_unInitSDK;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/tencent/imsdk/v2/V2TIMManager;", "")]
			get {
				// Calls the static Java getter for the instance on each read and wraps the result
				// as a V2TIMManager; if the peer already exists the lookup finds it, otherwise a
				// wrapper is created over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/tencent/imsdk/v2/V2TIMManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the Register attribute of AddSimpleMsgListener, this handler supplies the
		/// native callback Java uses for an override of that method, building it on the first
		/// request only.
		/// </summary>
		private static Delegate GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			// thrown in the override is handled at the JNI boundary rather than unwinding straight
			// through native frames.
			if (cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ == null)
				cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_);
			return cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
		}

		/// <summary>
		/// Three IntPtr parameters: the JNI environment, the Java object that received the call,
		/// and the listener argument as a raw reference.
		/// </summary>
		private static void n_AddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is wrapped without taking ownership, since Java still owns it
			// after this call returns.
			global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the abstract method, so the subclass override receives a managed
			// listener object rather than a handle.
			__this.AddSimpleMsgListener (p0);
		}

		/// <summary>
		/// Handler for CreateGroup; its delegate type lists six IntPtr values, which are the
		/// environment, the target object and the four Java arguments.
		/// </summary>
		private static Delegate GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Marshals three Java strings and one callback into managed values, then forwards them to
		/// the CreateGroup override in the same order.
		/// </summary>
		private static void n_CreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's reference untouched. The same pattern applies to p1 and p2.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The callback is looked up as the IV2TIMValueCallback interface, so the override
			// receives an interface wrapper over the Java callback object.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CreateGroup (p0, p1, p2, p3);
		}

		private static Delegate GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts one string and one IV2TIMCallback from JNI handles, then forwards them to the
		/// DismissGroup override.
		/// </summary>
		private static void n_DismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DismissGroup (p0, p1);
		}

		/// <summary>
		/// Handler for GetUsersInfo; the delegate signature carries the Java List as a plain IntPtr
		/// that the n_ method wraps.
		/// </summary>
		private static Delegate GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		private static void n_GetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList<string> view without taking ownership,
			// so the override reads the caller's list through JNI rather than a detached managed
			// copy.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetUsersInfo (p0, p1);
		}

		/// <summary>
		/// Handler for the four-argument InitSDK; its Func type places a plain int where the Java
		/// int parameter sits and returns bool for the Java boolean result.
		/// </summary>
		private static Delegate GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler ()
		{
			if (cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ == null)
				cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_InitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_);
			return cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_;
		}

		/// <summary>
		/// Primitive p1 arrives as an int and needs no conversion, while the context, config and
		/// listener arrive as handles and are each wrapped before the call.
		/// </summary>
		private static bool n_InitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The bool from the override is returned straight to Java, which receives it as the
			// initSDK result.
			bool __ret = __this.InitSDK (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Handler for JoinGroup; five IntPtr slots cover the environment, the target and the three
		/// reference arguments.
		/// </summary>
		private static Delegate GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_JoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Copies two Java strings and wraps the callback, then calls the JoinGroup override with
		/// them in the original order.
		/// </summary>
		private static void n_JoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.JoinGroup (p0, p1, p2);
		}

		/// <summary>
		/// Handler for Login, built and cached the same way as the other handlers; the delegate is
		/// reused on every later request.
		/// </summary>
		private static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts both string arguments with GetString and wraps the callback before calling the
		/// Login override.
		/// </summary>
		private static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1, p2);
		}

		/// <summary>
		/// Handler for Logout; one argument slot for the callback follows the environment and
		/// target handles.
		/// </summary>
		private static Delegate GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Logout_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Wraps only the callback argument and passes it to the Logout override.
		/// </summary>
		private static void n_Logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Logout (p0);
		}

		/// <summary>
		/// Handler for QuitGroup with one string and one callback argument after the two standard
		/// handles.
		/// </summary>
		private static Delegate GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Copies the string argument, wraps the callback, then forwards both to the QuitGroup
		/// override.
		/// </summary>
		private static void n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.QuitGroup (p0, p1);
		}

		/// <summary>
		/// Handler for RemoveSimpleMsgListener, mirroring the add handler's delegate shape.
		/// </summary>
		private static Delegate GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler ()
		{
			if (cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ == null)
				cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_);
			return cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
		}

		/// <summary>
		/// Resolves the listener to its managed wrapper, so an override removing by object identity
		/// sees the same peer the add path produced for that Java object.
		/// </summary>
		private static void n_RemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSimpleMsgListener (p0);
		}

		/// <summary>
		/// Handler for SendC2CCustomMessage; its Func returns IntPtr because the Java method
		/// returns a String that has to travel back as a reference.
		/// </summary>
		private static Delegate GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Java-to-managed path for sending a custom one-to-one message, with extra work for the
		/// byte array before and after the override runs.
		/// </summary>
		private static IntPtr n_SendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[]; the override works on
			// that copy, not on the Java array itself.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The string returned by the override becomes a new Java string reference, which is
			// what this method returns to Java.
			IntPtr __ret = JNIEnv.NewString (__this.SendC2CCustomMessage (p0, p1, p2));
			// Because the override saw only a copy, any changes it made to the bytes are written
			// back into the Java array here; the null check covers a null array argument, where
			// nothing can be copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Handler for SendC2CTextMessage, returning IntPtr for the String result as the
		/// custom-message handler does.
		/// </summary>
		private static Delegate GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// All arguments are strings or a callback, so no write-back step is needed; the result
		/// string is converted and returned.
		/// </summary>
		private static IntPtr n_SendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SendC2CTextMessage (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Handler for SendGroupCustomMessage; the int in the Func signature is the Java int
		/// argument passed by value.
		/// </summary>
		private static Delegate GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Same array round trip as the C2C custom send: copy in, call the override, copy back,
		/// return the converted string.
		/// </summary>
		private static IntPtr n_SendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy of the Java byte array that the override receives; it is written
			// back after the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// p2 comes straight from the JNI arguments as an int and is forwarded untouched
			// between the converted string and the callback.
			IntPtr __ret = JNIEnv.NewString (__this.SendGroupCustomMessage (p0, p1, p2, p3));
			// Copies bytes the override may have changed back into the caller's Java array,
			// skipped when the array argument is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Handler for SendGroupTextMessage, combining two string arguments, an int and a callback.
		/// </summary>
		private static Delegate GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Copies both strings, passes the int through, wraps the callback and returns the
		/// override's string result as a new Java string.
		/// </summary>
		private static IntPtr n_SendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SendGroupTextMessage (p0, p1, p2, p3));
			return __ret;
		}

		/// <summary>
		/// Handler for SetGroupListener, taking a single listener reference after the standard
		/// handles.
		/// </summary>
		private static Delegate GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler ()
		{
			if (cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ == null)
				cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_);
			return cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_;
		}

		/// <summary>
		/// Wraps the group listener without taking ownership and forwards it to the
		/// SetGroupListener override.
		/// </summary>
		private static void n_SetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMGroupListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupListener (p0);
		}

		/// <summary>
		/// Handler for SetSelfInfo, carrying an info object and a callback as two IntPtr arguments.
		/// </summary>
		private static Delegate GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Both arguments are Java objects; each is resolved to its managed wrapper before the
		/// SetSelfInfo override is called.
		/// </summary>
		private static void n_SetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSelfInfo (p0, p1);
		}

		/// <summary>
		/// Handler for UnInitSDK; Action&lt;IntPtr, IntPtr&gt; reflects a method with no arguments
		/// and no return value.
		/// </summary>
		private static Delegate GetUnInitSDKHandler ()
		{
			if (cb_unInitSDK == null)
				cb_unInitSDK = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnInitSDK);
			return cb_unInitSDK;
		}

		/// <summary>
		/// Resolves the managed peer and calls the UnInitSDK override; there is nothing to marshal
		/// in either direction.
		/// </summary>
		private static void n_UnInitSDK (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnInitSDK ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='initSDK' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMSDKConfig']]"
		[global::Android.Runtime.Register ("initSDK", "(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;)Z", "")]
		public unsafe bool InitSDK (global::Android.Content.Context p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig p2)
		{
			// The SDK listener is not passed here; it is added with AddIMSDKListener.
			const string __id = "initSDK.(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;)Z";
			// Three JNI argument slots live on the stack for the duration of this call only, which
			// is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null context becomes IntPtr.Zero, which JNI treats as a Java null; otherwise the
			// wrapper's handle is passed without transferring ownership.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is stored by value, so no handle or lifetime handling is needed for this
			// argument.
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Invokes the Java three-argument initSDK through its method ID on this object; the
			// Java side decides which implementation runs and produces the boolean.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			// Keeps the managed wrappers of p0 and p2 alive until the JNI call has returned;
			// otherwise a collection mid-call could release the handles that were just passed to
			// Java.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='addIMSDKListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSDKListener']]"
		[global::Android.Runtime.Register ("addIMSDKListener", "(Lcom/tencent/imsdk/v2/V2TIMSDKListener;)V", "")]
		public unsafe void AddIMSDKListener (global::Com.Tencent.Imsdk.V2.V2TIMSDKListener p0)
		{
			// The method ID key pairs the Java name with its signature, which is how _members
			// looks up and caches the JNI method.
			const string __id = "addIMSDKListener.(Lcom/tencent/imsdk/v2/V2TIMSDKListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes a null listener as a Java null and any other listener by its existing handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java addIMSDKListener on this object; a listener added here sits apart
			// from the abstract overrides, which have their own callback handlers.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Prevents the listener wrapper from being collected while Java is still receiving its
			// handle.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManager']/method[@name='removeIMSDKListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSDKListener']]"
		[global::Android.Runtime.Register ("removeIMSDKListener", "(Lcom/tencent/imsdk/v2/V2TIMSDKListener;)V", "")]
		public unsafe void RemoveIMSDKListener (global::Com.Tencent.Imsdk.V2.V2TIMSDKListener p0)
		{
			// Key for the Java removeIMSDKListener method, looked up and cached by _members the
			// same way as the add call.
			const string __id = "removeIMSDKListener.(Lcom/tencent/imsdk/v2/V2TIMSDKListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java remove method with the same handle conversion as AddIMSDKListener, so
			// the add and remove calls pass a listener to Java the same way.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Single static table for this type, tying the Java class name to the managed type.
		/// class_ref, the threshold members, the constructor, every static property and each
		/// concrete method depend on it, and it is initialized before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMManager", typeof (V2TIMManager));
	}
}
