/*
 * Lets managed code drive a Java messaging manager class over JNI, and lets Java call back into
 * managed overrides of that class. Each Java method shows up as three pieces. The first is a
 * managed member that packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method through the shared static _members. The second is a static n_ method
 * that Java reaches when a managed subclass overrides that member. The third is a Get…Handler
 * connector, named in the Register attribute, that lazily builds and caches the delegate for the
 * n_ method. Strings and byte arrays become JNI local references before each call and are released
 * in finally blocks, and GC.KeepAlive holds managed peers until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMManager {
		/// <summary>
		/// Single descriptor shared by every member below. It binds the JNI class name to this
		/// managed type and caches the method IDs it looks up from the "name.signature" strings, so
		/// each Java method is resolved once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMManagerImpl", typeof (V2TIMManagerImpl));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the base type's class_ref, so
		/// code that reads class_ref through this type gets this class and not the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// PeerReference is the class reference held by _members for the lifetime of the
				// type, so this handle stays valid across calls and callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's descriptor instead of the base one makes base-class plumbing that
		/// goes through JniPeerMembers resolve methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper stands for; both threshold members read
		/// from _members, so the class handle and the managed type always describe the same peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes ownership of the
		/// incoming reference (TransferLocalRef releases the local reference after keeping its own)
		/// or leaves it with the caller. The runtime uses this constructor when it needs a managed
		/// peer for a Java object it has not seen before.
		/// </summary>
		protected V2TIMManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
/// <summary>
/// Creates a new Java object of this class. The base call passes a zero handle, so nothing is bound
/// yet. The three steps below must stay in order: create the instance, attach the handle, then
/// finish construction on that attached reference.
/// </summary>
[Register (".ctor", "()V", "")]
		unsafe protected V2TIMManagerImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means this wrapper already has a Java counterpart,
			// and allocating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() instead of a fixed type lets a managed subclass get an instance of its own
			// Java counterpart class, so Java-side virtual calls reach that subclass's overrides.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper keep its own reference to the new object and
			// release the local one, so the Java object outlives the current JNI frame.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because it works on the handle this wrapper now holds. The null
			// argument list matches the empty "()V" parameter list.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetLoginStatus. The connector below fills it on first demand, and
		/// it is reused from then on.
		/// </summary>
		static Delegate cb_getLoginStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of LoginStatus. The runtime calls it by that
		/// name when it registers native methods for a managed subclass, which is why no code in
		/// this file calls it directly.
		/// </summary>
		static Delegate GetGetLoginStatusHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetLoginStatus so that a managed exception
			// thrown by an override is handed to the Java side instead of crossing the JNI
			// boundary unhandled.
			if (cb_getLoginStatus == null)
				cb_getLoginStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoginStatus);
			return cb_getLoginStatus;
		}

		/// <summary>
		/// Entry point Java uses for getLoginStatus when the object is a managed subclass's
		/// counterpart. native__this is looked up as its managed wrapper without taking ownership,
		/// because the JNI caller owns that reference. The overridable LoginStatus getter then
		/// supplies the int returned to Java.
		/// </summary>
		static int n_GetLoginStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value goes back to Java as a plain int, so this path needs no reference
			// management.
			return __this.LoginStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the login status from Java as a raw int; the meaning of each value is defined on
		/// the Java side. InvokeVirtualInt32Method calls the Java method virtually when the wrapper
		/// is exactly this type. When the runtime type is a managed subclass, it calls this class's
		/// Java implementation non-virtually, so a subclass override that reads base.LoginStatus
		/// reaches Java instead of looping back through n_GetLoginStatus.
		/// </summary>
		public override unsafe int LoginStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='getLoginStatus' and count(parameter)=0]"
			[Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLoginStatus.()I", this, null);
			}
		}

		static Delegate cb_getLoginUser;
#pragma warning disable 0169
		static Delegate GetGetLoginUserHandler ()
		{
			if (cb_getLoginUser == null)
				cb_getLoginUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoginUser);
			return cb_getLoginUser;
		}

		/// <summary>
		/// Java-to-managed path for getLoginUser. The override's string is turned into a new Java
		/// string, and that local reference is handed back to Java as the return value, which the
		/// JNI caller then owns.
		/// </summary>
		static IntPtr n_GetLoginUser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LoginUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the logged-in user id from Java. TransferLocalRef lets JNIEnv.GetString release
		/// the returned local reference after copying its characters, so repeated reads do not pile
		/// up local references in a long-running native frame.
		/// </summary>
		public override unsafe string LoginUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='getLoginUser' and count(parameter)=0]"
			[Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLoginUser.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AddSendCallback and RemoveSendCallback are protected virtual rather than overrides, so
		/// they belong to this class's surface for subclasses and not to the base manager's public
		/// members.
		/// </summary>
		static Delegate cb_addSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
#pragma warning disable 0169
		static Delegate GetAddSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler ()
		{
			if (cb_addSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ == null)
				cb_addSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_);
			return cb_addSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
		}

		/// <summary>
		/// msgID and the callback arrive as borrowed references. GetString copies the Java string,
		/// and GetObject finds or builds a managed wrapper typed as the callback interface. Both
		/// use DoNotTransfer, so the references stay owned by the Java caller.
		/// </summary>
		static void n_AddSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_msgID, IntPtr native_v2TIMSendCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var msgID = JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			// Resolved through the interface type, so when the Java object has no managed peer of
			// its own, GetObject can return a wrapper that forwards interface calls to Java.
			var v2TIMSendCallback = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.IV2TIMSendCallback> (native_v2TIMSendCallback, JniHandleOwnership.DoNotTransfer);
			__this.AddSendCallback (msgID, v2TIMSendCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='addSendCallback' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMSendCallback']]"
		[Register ("addSendCallback", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMSendCallback;)V", "GetAddSendCallback_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler")]
		protected virtual unsafe void AddSendCallback (string msgID, global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback v2TIMSendCallback)
		{
			// The Java string for msgID is a local reference created here, so finally must delete
			// it whether or not the Java call throws; without that, each call would hold one more
			// local-reference slot until the frame ends.
			IntPtr native_msgID = JNIEnv.NewString (msgID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msgID);
				// A non-null callback must also be a Java.Lang.Object, for example a class
				// deriving from Java.Lang.Object that implements the interface; any other
				// implementation makes this cast throw InvalidCastException before Java is called.
				// A null callback is passed to Java as a zero handle.
				__args [1] = new JniArgumentValue ((v2TIMSendCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMSendCallback).Handle);
				// The member string joins the Java method name and JNI signature with a dot.
				// _members uses the whole string as its lookup key, so it must match the name and
				// signature in the Register attribute exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSendCallback.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMSendCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msgID);
				// Keeps the managed callback reachable until the Java call has returned, so a
				// collection during the call cannot release its Java peer while Java is still
				// using it.
				GC.KeepAlive (v2TIMSendCallback);
			}
		}

		static Delegate cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
#pragma warning disable 0169
		static Delegate GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler ()
		{
			if (cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ == null)
				cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_);
			return cb_addSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
		}

		/// <summary>
		/// Java reaches this only through a managed override of AddSimpleMsgListener. The listener
		/// is resolved as the concrete V2TIMSimpleMsgListener class rather than an interface,
		/// matching the Java parameter type.
		/// </summary>
		static void n_AddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMSimpleMsgListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v2TIMSimpleMsgListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (native_v2TIMSimpleMsgListener, JniHandleOwnership.DoNotTransfer);
			__this.AddSimpleMsgListener (v2TIMSimpleMsgListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='addSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[Register ("addSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public override unsafe void AddSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener v2TIMSimpleMsgListener)
		{
			// Unlike the callback-interface parameters elsewhere, this listener is a class type
			// and goes straight into JniArgumentValue, which takes its peer reference. No cast or
			// local string is needed, so finally only has to keep the listener alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v2TIMSimpleMsgListener);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSimpleMsgListener.(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", this, __args);
			} finally {
				GC.KeepAlive (v2TIMSimpleMsgListener);
			}
		}

		static Delegate cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_createGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Four borrowed references come in: three strings copied into managed strings, and the
		/// callback wrapped as IV2TIMValueCallback. The managed CreateGroup then runs with them.
		/// The Java method returns void, so any result can reach Java only through that callback.
		/// </summary>
		static void n_CreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupID, IntPtr native_groupName, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string groupName = JNIEnv.GetString (native_groupName, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.CreateGroup (groupType, groupID, groupName, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='createGroup' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("createGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void CreateGroup (string groupType, string groupID, string groupName, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Argument order in __args must follow the JNI signature exactly: groupType, groupID,
			// groupName, callback. Swapping two of the strings would still pass the type checks on
			// both sides and send the wrong values.
			IntPtr native_groupType = JNIEnv.NewString (groupType);
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupType);
				__args [1] = new JniArgumentValue (native_groupID);
				__args [2] = new JniArgumentValue (native_groupName);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createGroup.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				// Each of the three Java strings is released separately; they are independent
				// local references, and the Java call does not consume any of them.
				JNIEnv.DeleteLocalRef (native_groupType);
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_groupName);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_dismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// A Java-side dismissGroup on a managed subclass lands here. The group id is copied out
		/// and the callback wrapped before the overridable DismissGroup is invoked.
		/// </summary>
		static void n_DismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.DismissGroup (groupID, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='dismissGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("dismissGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DismissGroup (string groupID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// One local string plus the callback is the whole argument list, so the stack buffer
			// holds exactly two entries. JNI reads as many entries as the signature lists, so the
			// buffer size must match the signature.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dismissGroup.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		static void n_GetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userIDList, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List is presented as an IList<string> backed by the Java
			// list, and that list is what the managed GetUsersInfo receives.
			global::System.Collections.Generic.IList<string> userIDList = Android.Runtime.JavaList<string>.FromJniHandle (native_userIDList, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetUsersInfo (userIDList, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='getUsersInfo' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getUsersInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetUsersInfo (global::System.Collections.Generic.IList<string> userIDList, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// ToLocalJniHandle turns the managed list into a local reference to a Java list, which
			// finally deletes after the call. For example, ids ["a","b"] reach Java as a
			// two-element list in that order. The managed list and the callback are both kept
			// alive until the call returns.
			IntPtr native_userIDList = Android.Runtime.JavaList<string>.ToLocalJniHandle (userIDList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userIDList);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getUsersInfo.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userIDList);
				GC.KeepAlive (userIDList);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_;
#pragma warning disable 0169
		static Delegate GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler ()
		{
			if (cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ == null)
				cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_Z) n_InitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_);
			return cb_initSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_;
		}

		/// <summary>
		/// sdkAppID is a plain JNI int and needs no conversion. The Context, config and listener
		/// references are wrapped with DoNotTransfer, and InitSDK's bool result becomes the JNI
		/// boolean that Java receives.
		/// </summary>
		static bool n_InitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int sdkAppID, IntPtr native_config, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitSDK (context, sdkAppID, config, listener);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='initSDK' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMSDKConfig'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMSDKListener']]"
		[Register ("initSDK", "(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z", "GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler")]
		public override unsafe bool InitSDK (global::Android.Content.Context context, int sdkAppID, global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig config, global::Com.Tencent.Imsdk.V2.V2TIMSDKListener listener)
		{
			// Returns Java's boolean result from inside try; finally still runs after the value is
			// taken, keeping context, config and listener alive through the whole call. No local
			// references are created here because every reference argument is already a Java peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (sdkAppID);
				__args [2] = new JniArgumentValue (config);
				__args [3] = new JniArgumentValue (listener);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("initSDK.(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (config);
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_JoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_joinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// joinGroup carries a free-text message alongside the group id. Both are copied from
		/// borrowed Java strings before the managed JoinGroup is called.
		/// </summary>
		static void n_JoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_message, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.JoinGroup (groupID, message, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='joinGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("joinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void JoinGroup (string groupID, string message, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Both strings are converted to local references up front so the argument array can be
			// filled in one pass. Each conversion allocates a Java string, so both are freed right
			// after the call.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("joinGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// userSig reaches the managed Login as a plain string, copied from the Java string just
		/// like userID; nothing here validates or transforms either value.
		/// </summary>
		static void n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID, IntPtr native_userSig, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			string userSig = JNIEnv.GetString (native_userSig, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Login (userID, userSig, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='login' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Login (string userID, string userSig, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// The Java login method returns void, so its outcome reaches the caller only through
			// callback. This wrapper only converts the arguments and releases the two local
			// strings.
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_userSig = JNIEnv.NewString (userSig);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userID);
				__args [1] = new JniArgumentValue (native_userSig);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("login.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				JNIEnv.DeleteLocalRef (native_userSig);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Logout_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_logout_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// With a single callback argument, logout uses the PPL_V shape: JNIEnv, this, one
		/// reference, void return.
		/// </summary>
		static void n_Logout_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Logout (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='logout' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("logout", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Logout (global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// No local references are created, so finally holds only the KeepAlive; a null
			// callback is sent as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logout.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_onRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_;
#pragma warning disable 0169
		static Delegate GetOnRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler ()
		{
			if (cb_onRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ == null)
				cb_onRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_);
			return cb_onRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_;
		}

		/// <summary>
		/// Java calls onRecvNewMessage on a managed subclass through here. The message object is
		/// wrapped with DoNotTransfer and handed to the protected OnRecvNewMessage.
		/// </summary>
		static void n_OnRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v2TIMMessage = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMMessage> (native_v2TIMMessage, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvNewMessage (v2TIMMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='onRecvNewMessage' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage']]"
		[Register ("onRecvNewMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;)V", "GetOnRecvNewMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler")]
		protected virtual unsafe void OnRecvNewMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage v2TIMMessage)
		{
			// Protected, so only subclasses can call it. Calling it forwards the message to this
			// object's Java onRecvNewMessage, non-virtually when the runtime type is a managed
			// subclass, so an override calling base does not re-enter itself.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v2TIMMessage);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRecvNewMessage.(Lcom/tencent/imsdk/v2/V2TIMMessage;)V", this, __args);
			} finally {
				GC.KeepAlive (v2TIMMessage);
			}
		}

		static Delegate cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_quitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// quitGroup has the same shape as dismissGroup: one group id and one IV2TIMCallback,
		/// dispatched to the overridable QuitGroup.
		/// </summary>
		static void n_QuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.QuitGroup (groupID, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='quitGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void QuitGroup (string groupID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// The group id's local reference lives only for the Java call. Java receives the
			// string's value through it, and the reference is deleted in finally before this
			// method returns.
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("quitGroup.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_removeSendCallback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveSendCallback_Ljava_lang_String_Handler ()
		{
			if (cb_removeSendCallback_Ljava_lang_String_ == null)
				cb_removeSendCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSendCallback_Ljava_lang_String_);
			return cb_removeSendCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Only a message id comes in and nothing is returned, so this method's work ends once the
		/// managed RemoveSendCallback has run.
		/// </summary>
		static void n_RemoveSendCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msgID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msgID = JNIEnv.GetString (native_msgID, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSendCallback (msgID);
		}
#pragma warning restore 0169

		/// <summary>
		/// This member has no object arguments to keep alive, so finally only deletes the msgID
		/// string.
		/// </summary>
		[Register ("removeSendCallback", "(Ljava/lang/String;)V", "GetRemoveSendCallback_Ljava_lang_String_Handler")]
		protected virtual unsafe void RemoveSendCallback (string msgID)
		{
			IntPtr native_msgID = JNIEnv.NewString (msgID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msgID);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSendCallback.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msgID);
			}
		}

		static Delegate cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler ()
		{
			if (cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ == null)
				cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_);
			return cb_removeSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_;
		}

		/// <summary>
		/// Resolved as the concrete listener class, so a managed override of
		/// RemoveSimpleMsgListener receives the same wrapper type that AddSimpleMsgListener
		/// receives.
		/// </summary>
		static void n_RemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMSimpleMsgListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v2TIMSimpleMsgListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener> (native_v2TIMSimpleMsgListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSimpleMsgListener (v2TIMSimpleMsgListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='removeSimpleMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSimpleMsgListener']]"
		[Register ("removeSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public override unsafe void RemoveSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener v2TIMSimpleMsgListener)
		{
			// Forwards the listener's peer reference unchanged. How the Java method treats a
			// listener it does not hold is decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v2TIMSimpleMsgListener);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSimpleMsgListener.(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", this, __args);
			} finally {
				GC.KeepAlive (v2TIMSimpleMsgListener);
			}
		}

		static Delegate cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// The custom-message payload arrives as a Java byte[] and is read into a managed array.
		/// The result string is created as a new Java local reference that the Java caller will
		/// own.
		/// </summary>
		static IntPtr n_SendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customData, IntPtr native_userID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When customData comes back null, the write-back step below is skipped.
			byte[] customData = (byte[]) JNIEnv.GetArray (native_customData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The override must run before the write-back: CopyArray then writes customData back
			// into the Java array, so edits the override makes to the bytes are visible to the
			// Java caller. Reversing the two steps would lose those edits.
			IntPtr __ret = JNIEnv.NewString (__this.SendC2CCustomMessage (customData, userID, _callback));
			if (customData != null)
				JNIEnv.CopyArray (customData, native_customData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='sendC2CCustomMessage' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendC2CCustomMessage", "([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string SendC2CCustomMessage (byte[] customData, string userID, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// NewArray copies customData into a fresh Java byte[]. After the call, finally copies
			// the Java array back into customData, so changes Java makes to the bytes show up in
			// the caller's array. Example: passing {1,2,3} and having Java zero the first byte
			// leaves customData as {0,2,3}.
			IntPtr native_customData = JNIEnv.NewArray (customData);
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_customData);
				__args [1] = new JniArgumentValue (native_userID);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendC2CCustomMessage.([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", this, __args);
				// The id string Java returns comes back as a local reference. GetString copies it
				// and then releases it because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The array's copy-back and deletion happen only inside this null check, so the
				// write-back only ever touches an array the caller supplied.
				if (customData != null) {
					JNIEnv.CopyArray (native_customData, customData);
					JNIEnv.DeleteLocalRef (native_customData);
				}
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (customData);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Text variant of the one-to-one send. There is no array, so there is no write-back step,
		/// and the override's returned string becomes the Java return value.
		/// </summary>
		static IntPtr n_SendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_userID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SendC2CTextMessage (text, userID, _callback));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='sendC2CTextMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendC2CTextMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string SendC2CTextMessage (string text, string userID, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Returns the string Java produces for this send. finally runs after that value is
			// read, so callback stays reachable until Java has finished the call.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_userID);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendC2CTextMessage.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_userID);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_SendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		static IntPtr n_SendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customData, IntPtr native_groupID, int priority, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] customData = (byte[]) JNIEnv.GetArray (native_customData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SendGroupCustomMessage (customData, groupID, priority, _callback));
			if (customData != null)
				JNIEnv.CopyArray (customData, native_customData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='sendGroupCustomMessage' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendGroupCustomMessage", "([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string SendGroupCustomMessage (byte[] customData, string groupID, int priority, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// Group custom send: byte payload, group id, priority and callback, in signature
			// order. The copy-back after the call follows the same rule as SendC2CCustomMessage,
			// so Java-side changes to the bytes reach customData.
			IntPtr native_customData = JNIEnv.NewArray (customData);
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_customData);
				__args [1] = new JniArgumentValue (native_groupID);
				// priority goes straight into the argument buffer as an int; any value is
				// forwarded as is, and any range check belongs to the Java method.
				__args [2] = new JniArgumentValue (priority);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendGroupCustomMessage.([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (customData != null) {
					JNIEnv.CopyArray (native_customData, customData);
					JNIEnv.DeleteLocalRef (native_customData);
				}
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (customData);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_SendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_sendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Group text send from Java to a managed override: two strings copied, priority passed
		/// through as an int, callback wrapped, and the override's string result returned as a new
		/// Java string.
		/// </summary>
		static IntPtr n_SendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_groupID, int priority, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SendGroupTextMessage (text, groupID, priority, _callback));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='sendGroupTextMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("sendGroupTextMessage", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string SendGroupTextMessage (string text, string groupID, int priority, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// No array here, so finally deletes only the two string references and keeps callback
			// alive.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_groupID = JNIEnv.NewString (groupID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_groupID);
				__args [2] = new JniArgumentValue (priority);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendGroupTextMessage.(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_groupID);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_;
#pragma warning disable 0169
		static Delegate GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler ()
		{
			if (cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ == null)
				cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_);
			return cb_setGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_;
		}

		/// <summary>
		/// setGroupListener takes a concrete listener class. It is looked up by handle without
		/// ownership and passed to SetGroupListener.
		/// </summary>
		static void n_SetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMGroupListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='setGroupListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMGroupListener']]"
		[Register ("setGroupListener", "(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V", "GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler")]
		public override unsafe void SetGroupListener (global::Com.Tencent.Imsdk.V2.V2TIMGroupListener listener)
		{
			// Forwards the listener's peer reference, and KeepAlive holds the managed wrapper
			// until the Java call returns. What Java does with an earlier listener is up to the
			// Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupListener.(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// The user info object and the callback are both resolved from borrowed handles before
		/// SetSelfInfo runs; no strings or arrays need converting.
		/// </summary>
		static void n_SetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMUserFullInfo, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var v2TIMUserFullInfo = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo> (native_v2TIMUserFullInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetSelfInfo (v2TIMUserFullInfo, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='setSelfInfo' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMUserFullInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setSelfInfo", "(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetSelfInfo (global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo v2TIMUserFullInfo, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// The user info is already a Java peer, so nothing is allocated, and finally only
			// keeps both arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (v2TIMUserFullInfo);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelfInfo.(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (v2TIMUserFullInfo);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_unInitSDK;
#pragma warning disable 0169
		static Delegate GetUnInitSDKHandler ()
		{
			if (cb_unInitSDK == null)
				cb_unInitSDK = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnInitSDK);
			return cb_unInitSDK;
		}

		/// <summary>
		/// No arguments and no result: a Java call of unInitSDK on a managed subclass just invokes
		/// the overridable UnInitSDK.
		/// </summary>
		static void n_UnInitSDK (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnInitSDK ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='unInitSDK' and count(parameter)=0]"
		[Register ("unInitSDK", "()V", "GetUnInitSDKHandler")]
		public override unsafe void UnInitSDK ()
		{
			// Passes null as the argument pointer because the Java method takes no parameters. No
			// try/finally is needed since nothing is allocated or kept alive.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unInitSDK.()V", this, null);
		}

		/// <summary>
		/// Static, so it uses StaticMethods and calls the Java static getInstance on this class
		/// with no receiver. The returned local reference goes to GetObject with TransferLocalRef,
		/// which yields a managed wrapper for that Java object and releases the local reference.
		/// </summary>
		public static unsafe global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMManagerImpl']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/tencent/imsdk/v2/V2TIMManagerImpl;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMManagerImpl> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/tencent/imsdk/v2/V2TIMManagerImpl;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
