/*
 * Exposes a Java group-application record to C# as read-only properties. Each property calls the
 * matching Java getter through JNI, using the shared _members table and a name-plus-signature
 * string. Ints and longs pass through unchanged. Strings arrive as local references, which are
 * read into C# strings and then released. The static n_ methods and their cached cb_ delegates
 * work in the other direction: when Java calls one of these getters on an object whose managed
 * type overrides the property, the runtime gets a delegate through the handler named in the
 * Register attribute, finds the managed wrapper and returns its property value. The integer
 * constants mirror Java static fields that pair by name with Type, HandleResult and HandleStatus.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']"

	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupApplication", DoNotGenerateAcw=true)]
	public class V2TIMGroupApplication : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// By name, this pair goes with Type: join is 0 and invite is 1. Type returns Java's int
		/// as-is, with no mapping to these constants or range check, so callers compare it against
		/// them directly.
		/// </summary>
		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_GET_TYPE_INVITE", ApiSince=0)]
		public const int V2timGroupApplicationGetTypeInvite = (int) 1;

		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_GET_TYPE_JOIN", ApiSince=0)]
		public const int V2timGroupApplicationGetTypeJoin = (int) 0;

		/// <summary>
		/// By name, these go with HandleResult: refuse is 0 and agree is 1. The value 0 also
		/// appears in the other constant groups, so a bare 0 only has meaning together with the
		/// property it came from.
		/// </summary>
		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_HANDLE_RESULT_AGREE", ApiSince=0)]
		public const int V2timGroupApplicationHandleResultAgree = (int) 1;

		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_HANDLE_RESULT_REFUSE", ApiSince=0)]
		public const int V2timGroupApplicationHandleResultRefuse = (int) 0;

		/// <summary>
		/// By name, these go with HandleStatus: unhandled is 0, handled by other is 1 and handled
		/// by self is 2. HandleStatus passes Java's int through unchecked, so values outside 0..2
		/// reach callers unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_HANDLE_STATUS_HANDLED_BY_OTHER", ApiSince=0)]
		public const int V2timGroupApplicationHandleStatusHandledByOther = (int) 1;

		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_HANDLE_STATUS_HANDLED_BY_SELF", ApiSince=0)]
		public const int V2timGroupApplicationHandleStatusHandledBySelf = (int) 2;

		[global::Android.Runtime.Register ("V2TIM_GROUP_APPLICATION_HANDLE_STATUS_UNHANDLED", ApiSince=0)]
		public const int V2timGroupApplicationHandleStatusUnhandled = (int) 0;

		/// <summary>
		/// Handle of the Java class held by _members. It is internal so other code in the assembly
		/// can pass the class reference to JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table, so instance calls made through the
		/// base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. When the instance is a managed subclass, calls through _members go
		/// non-virtually to this class's Java method instead of dispatching back into the managed
		/// override, which would recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over the given
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). The runtime
		/// uses this constructor when a Java object of this class surfaces in C#.
		/// </summary>
		protected V2TIMGroupApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for getAddTime. It is created on the first request in
		/// GetGetAddTimeHandler and reused afterwards. Each cb_ field below follows the same
		/// pattern for its own getter.
		/// </summary>
		static Delegate cb_getAddTime;
		/// <summary>
		/// Reads Java's long through the ()J signature, with no conversion. The unit is whatever
		/// the Java getter returns.
		/// </summary>
		public virtual unsafe long AddTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getAddTime' and count(parameter)=0]"
			[Register ("getAddTime", "()J", "GetGetAddTimeHandler")]
			get {
				// The key _members uses to find the Java method: the method name, a dot, then the
				// JNI signature. Both parts must match the Java declaration exactly, or the lookup
				// fails at runtime.
				const string __id = "getAddTime.()J";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getFromUser;
		public virtual unsafe string FromUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getFromUser' and count(parameter)=0]"
			[Register ("getFromUser", "()Ljava/lang/String;", "GetGetFromUserHandler")]
			get {
				const string __id = "getFromUser.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Every string property ends this way. GetString reads the Java string into a
					// C# string. Because of TransferLocalRef, it also deletes the local reference,
					// so repeated reads in a loop do not fill the JNI local-reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFromUserFaceUrl;
		public virtual unsafe string FromUserFaceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getFromUserFaceUrl' and count(parameter)=0]"
			[Register ("getFromUserFaceUrl", "()Ljava/lang/String;", "GetGetFromUserFaceUrlHandler")]
			get {
				const string __id = "getFromUserFaceUrl.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFromUserNickName;
		public virtual unsafe string FromUserNickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getFromUserNickName' and count(parameter)=0]"
			[Register ("getFromUserNickName", "()Ljava/lang/String;", "GetGetFromUserNickNameHandler")]
			get {
				const string __id = "getFromUserNickName.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupID;
		public virtual unsafe string GroupID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getGroupID' and count(parameter)=0]"
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHandleResult;
		/// <summary>
		/// The raw Java int, to be compared with the HandleResult constants above.
		/// </summary>
		public virtual unsafe int HandleResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getHandleResult' and count(parameter)=0]"
			[Register ("getHandleResult", "()I", "GetGetHandleResultHandler")]
			get {
				const string __id = "getHandleResult.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getHandleStatus;
		/// <summary>
		/// The raw Java int, to be compared with the HandleStatus constants above.
		/// </summary>
		public virtual unsafe int HandleStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getHandleStatus' and count(parameter)=0]"
			[Register ("getHandleStatus", "()I", "GetGetHandleStatusHandler")]
			get {
				const string __id = "getHandleStatus.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getHandledMsg;
		public virtual unsafe string HandledMsg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getHandledMsg' and count(parameter)=0]"
			[Register ("getHandledMsg", "()Ljava/lang/String;", "GetGetHandledMsgHandler")]
			get {
				const string __id = "getHandledMsg.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRequestMsg;
		public virtual unsafe string RequestMsg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getRequestMsg' and count(parameter)=0]"
			[Register ("getRequestMsg", "()Ljava/lang/String;", "GetGetRequestMsgHandler")]
			get {
				const string __id = "getRequestMsg.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getToUser;
		public virtual unsafe string ToUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getToUser' and count(parameter)=0]"
			[Register ("getToUser", "()Ljava/lang/String;", "GetGetToUserHandler")]
			get {
				const string __id = "getToUser.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getType;
		/// <summary>
		/// The raw Java int, to be compared with the type constants above.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupApplication']/constructor[@name='V2TIMGroupApplication' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when the Java side created the object and the runtime
			// is now attaching this managed instance to it. Returning here keeps it to one Java
			// object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of this class lets a managed subclass get its own Java
				// peer class. For a subclass, the object is allocated first. The Java ()V
				// constructor then runs in FinishCreateInstance, after SetHandle, so Java code
				// called during construction can already find this wrapper.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the local reference that creation returned.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The runtime calls this handler by the name given in AddTime's Register attribute, when
		/// it binds getAddTime for a Java subclass with a managed override. The delegate is built
		/// once and then returned from the cache.
		/// </summary>
		static Delegate GetGetAddTimeHandler ()
		{
			if (cb_getAddTime == null)
				cb_getAddTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAddTime);
			return cb_getAddTime;
		}

		/// <summary>
		/// Java calls this entry point. It looks up the managed wrapper for native__this with
		/// DoNotTransfer, because the reference belongs to the Java caller. It then reads AddTime,
		/// which runs any managed override.
		/// </summary>
		static long n_GetAddTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddTime;
		}

		static Delegate GetGetFromUserHandler ()
		{
			if (cb_getFromUser == null)
				cb_getFromUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromUser);
			return cb_getFromUser;
		}

		static IntPtr n_GetFromUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string local reference, and JNI hands it back to the
			// Java caller as the return value. The other string n_ methods below do the same.
			return JNIEnv.NewString (__this.FromUser);
		}

		static Delegate GetGetFromUserFaceUrlHandler ()
		{
			if (cb_getFromUserFaceUrl == null)
				cb_getFromUserFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromUserFaceUrl);
			return cb_getFromUserFaceUrl;
		}

		static IntPtr n_GetFromUserFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromUserFaceUrl);
		}

		static Delegate GetGetFromUserNickNameHandler ()
		{
			if (cb_getFromUserNickName == null)
				cb_getFromUserNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromUserNickName);
			return cb_getFromUserNickName;
		}

		static IntPtr n_GetFromUserNickName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FromUserNickName);
		}

		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupID);
			return cb_getGroupID;
		}

		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupID);
		}

		/// <summary>
		/// Same lazy caching as the other handlers. The int result goes back to Java without
		/// conversion.
		/// </summary>
		static Delegate GetGetHandleResultHandler ()
		{
			if (cb_getHandleResult == null)
				cb_getHandleResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHandleResult);
			return cb_getHandleResult;
		}

		static int n_GetHandleResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleResult;
		}

		static Delegate GetGetHandleStatusHandler ()
		{
			if (cb_getHandleStatus == null)
				cb_getHandleStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHandleStatus);
			return cb_getHandleStatus;
		}

		static int n_GetHandleStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandleStatus;
		}

		static Delegate GetGetHandledMsgHandler ()
		{
			if (cb_getHandledMsg == null)
				cb_getHandledMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandledMsg);
			return cb_getHandledMsg;
		}

		/// <summary>
		/// Same path as the other string connectors: managed wrapper lookup, a read of HandledMsg,
		/// then a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetHandledMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HandledMsg);
		}

		static Delegate GetGetRequestMsgHandler ()
		{
			if (cb_getRequestMsg == null)
				cb_getRequestMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestMsg);
			return cb_getRequestMsg;
		}

		static IntPtr n_GetRequestMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestMsg);
		}

		static Delegate GetGetToUserHandler ()
		{
			if (cb_getToUser == null)
				cb_getToUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToUser);
			return cb_getToUser;
		}

		static IntPtr n_GetToUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToUser);
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// This method is unrelated to object.GetType(), which the constructor uses. It only
		/// returns the Type property to Java.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		/// <summary>
		/// The single member table for the class. It ties the Java class name to this managed type
		/// and looks up the methods named by the __id strings. It is a static readonly field, so it
		/// is initialized before any member of the type uses it, even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupApplication", typeof (V2TIMGroupApplication));
	}
}
