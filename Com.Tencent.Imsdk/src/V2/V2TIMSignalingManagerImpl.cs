/*
 * Exposes a Java signaling manager to managed code as a subclass of V2TIMSignalingManager,
 * carrying invitations, accept, reject, cancel, listener registration and message inspection
 * across JNI in both directions. Each managed call packs its arguments into a stack array of JNI
 * values, turning strings and lists into new local references. It then invokes the Java method
 * named by its JNI signature through the shared _members table, frees those references, and keeps
 * the managed wrappers alive until the call has returned. The reverse path starts when Java calls
 * a method that a managed subclass overrides: the runtime uses the handler named in the Register
 * attribute, which lazily builds and caches a delegate to a static n_ method, and that method
 * wraps the raw handles without taking ownership and calls the virtual managed method. The only
 * state is the static member table and the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSignalingManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMSignalingManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMSignalingManager {
		/// <summary>
		/// Shared by all instances. It resolves the Java class once, and every call below looks up
		/// its Java method through it by the "name.(signature)" string, so each string has to match
		/// the Java method exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSignalingManagerImpl", typeof (V2TIMSignalingManagerImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the base
		/// member of the same name, so code that names this type gets this class and not the
		/// parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table, so lookups made through the base class
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Java class handle this binding reports to the runtime; it comes from _members, the same
		/// source as ThresholdType below, so the two always describe one binding.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Managed type paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the passed reference or only borrows it. Being protected, it is called by the runtime or
		/// by subclasses, not by other callers.
		/// </summary>
		protected V2TIMSignalingManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of accept. It stays null until the handler below
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Accept's Register attribute; the runtime calls it to get
		/// the delegate it binds to the Java accept method when a managed subclass overrides
		/// Accept.
		/// </summary>
		static Delegate GetAccept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Entry point from Java. All handles belong to the Java caller, so each conversion uses
		/// DoNotTransfer and nothing here deletes them.
		/// </summary>
		static void n_Accept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_data, IntPtr native__callback)
		{
			// Finds or creates the managed wrapper of the Java receiver, so the call at the end
			// reaches a managed override when this object is a managed subclass.
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings; a null handle from Java arrives in
			// the managed method as null.
			__this.Accept (inviteID!, data!, callback!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='accept' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("accept", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAccept_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Accept (string inviteID, string data, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Each NewString creates a JNI local reference owned by this method; the finally block
			// deletes both, even when the Java call throws.
			var native_inviteID = JNIEnv.NewString (inviteID);
			var native_data = JNIEnv.NewString (data);
			try {
				// Room for exactly three arguments, in the order of the Java signature; a wrong
				// count or order would feed values into the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_data);
				// A null callback is sent as the zero handle, which Java sees as null; otherwise
				// the wrapper's existing handle is passed.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key is the Java method name, a dot, and its JNI signature; the virtual call
				// runs whichever accept the Java object's class provides.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("accept.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps the callback wrapper reachable until the Java call has returned; without
				// it the collector could finalize the wrapper and release the handle that was just
				// handed to Java.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addInvitedSignaling, filled on first use like the
		/// other cb_ fields.
		/// </summary>
		static Delegate cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetAddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_addInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static void n_AddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The info handle is borrowed from the Java caller; the wrapper found or created here
			// does not own it.
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo? info = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AddInvitedSignaling (info!, callback!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='addInvitedSignaling' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingInfo'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("addInvitedSignaling", "(Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetAddInvitedSignaling_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void AddInvitedSignaling (global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo info, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Both arguments are existing Java objects, so no local references are created here
			// and the finally block only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as the zero handle.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addInvitedSignaling.(Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call has returned.
				global::System.GC.KeepAlive (info);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addSignalingListener.
		/// </summary>
		static Delegate cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
#pragma warning disable 0169
		static Delegate GetAddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler ()
		{
			if (cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ == null)
				cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_);
			return cb_addSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
		}

		static void n_AddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Wraps the receiver and then the listener handle, both with DoNotTransfer, before
			// calling the virtual managed method.
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddSignalingListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='addSignalingListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingListener']]"
		[Register ("addSignalingListener", "(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", "GetAddSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler")]
		public override unsafe void AddSignalingListener (global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes the zero handle and is passed on to Java as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSignalingListener.(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable for the length of the Java call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for cancel; it has the same three-reference shape as accept and reject.
		/// </summary>
		static Delegate cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Mirrors the accept entry point: both strings are copied into managed strings before the
		/// virtual Cancel runs.
		/// </summary>
		static void n_Cancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_data, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (inviteID!, data!, callback!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='cancel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("cancel", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetCancel_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Cancel (string inviteID, string data, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// inviteID and data become local references owned here and deleted in the finally
			// block.
			var native_inviteID = JNIEnv.NewString (inviteID);
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java cancel with the invite ID, the data string and the callback, in
				// that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to checkIsSignalingMessage.
		/// </summary>
		static Delegate cb_checkIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_;
#pragma warning disable 0169
		static Delegate GetCheckIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler ()
		{
			if (cb_checkIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ == null)
				cb_checkIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_);
			return cb_checkIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_;
		}

		/// <summary>
		/// The managed bool returned here becomes the boolean result seen by the Java caller.
		/// </summary>
		static bool n_CheckIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v2TIMMessage)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? v2TIMMessage = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_v2TIMMessage, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckIsSignalingMessage (v2TIMMessage!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='checkIsSignalingMessage' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage']]"
		[Register ("checkIsSignalingMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;)Z", "GetCheckIsSignalingMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler")]
		protected virtual unsafe bool CheckIsSignalingMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage v2TIMMessage)
		{
			// Unlike the other members this one is protected virtual rather than an override, so
			// it is reachable only from subclasses or from Java through the handler above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v2TIMMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v2TIMMessage).Handle);
				// Returns from inside the try; the finally block still runs afterwards, keeping
				// the message wrapper alive until the boolean has come back.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkIsSignalingMessage.(Lcom/tencent/imsdk/v2/V2TIMMessage;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (v2TIMMessage);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSignalingInfo.
		/// </summary>
		static Delegate cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_;
#pragma warning disable 0169
		static Delegate GetGetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler ()
		{
			if (cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ == null)
				cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_);
			return cb_getSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_;
		}

		static IntPtr n_GetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage? msg = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_msg, JniHandleOwnership.DoNotTransfer);
			// The managed override builds the result; it must still be turned into a JNI handle
			// before Java can use it.
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo __ret = __this.GetSignalingInfo (msg!);
			// Java receives a fresh local reference to the returned object, which it then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='getSignalingInfo' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage']]"
		[Register ("getSignalingInfo", "(Lcom/tencent/imsdk/v2/V2TIMMessage;)Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;", "GetGetSignalingInfo_Lcom_tencent_imsdk_v2_V2TIMMessage_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo GetSignalingInfo (global::Com.Tencent.Imsdk.V2.V2TIMMessage msg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				// The call returns a local reference to the Java result object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSignalingInfo.(Lcom/tencent/imsdk/v2/V2TIMMessage;)Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;", this, __args);
				// TransferLocalRef gives that reference to the returned wrapper, which then owns
				// it, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the message wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to invite.
		/// </summary>
		static Delegate cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetInvite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_Invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static IntPtr n_Invite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invitee, IntPtr native_data, int timeout, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? invitee = JNIEnv.GetString (native_invitee, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The managed Invite runs with the timeout exactly as Java passed it.
			string __ret = __this.Invite (invitee!, data!, timeout, callback!);
			// The managed result is copied into a new Java string whose local reference becomes
			// Java's return value.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='invite' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("invite", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", "GetInvite_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe string Invite (string invitee, string data, int timeout, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			var native_invitee = JNIEnv.NewString (invitee);
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_invitee);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (timeout);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("invite.(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_invitee);
				JNIEnv.DeleteLocalRef (native_data);
				// Only the callback needs keeping alive; the two strings were sent as local
				// references deleted just above.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to inviteInGroup.
		/// </summary>
		static Delegate cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetInviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIL_L) n_InviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_inviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		static IntPtr n_InviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID, IntPtr native_inviteeList, IntPtr native_data, int timeout, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as an IList<string>; DoNotTransfer leaves the reference
			// with the Java caller.
			global::System.Collections.Generic.IList<string>? inviteeList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_inviteeList, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.InviteInGroup (groupID!, inviteeList!, data!, timeout, callback!);
			// The managed result goes back to Java as a new local string reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='inviteInGroup' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("inviteInGroup", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", "GetInviteInGroup_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe string InviteInGroup (string groupID, global::System.Collections.Generic.IList<string> inviteeList, string data, int timeout, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			var native_groupID = JNIEnv.NewString (groupID);
			// Turns the managed list into a Java list and returns a local reference to it, owned
			// here and deleted with the two strings in the finally block.
			var native_inviteeList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (inviteeList);
			var native_data = JNIEnv.NewString (data);
			try {
				// Five slots in signature order; the timeout sits at index 3, between the data
				// string and the callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_groupID);
				__args [1] = new JniArgumentValue (native_inviteeList);
				__args [2] = new JniArgumentValue (native_data);
				__args [3] = new JniArgumentValue (timeout);
				__args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("inviteInGroup.(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMCallback;)Ljava/lang/String;", this, __args);
				// Same ownership rule as Invite: TransferLocalRef frees the returned reference
				// once its text has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three local references made before the try are deleted here, in creation
				// order, whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_groupID);
				JNIEnv.DeleteLocalRef (native_inviteeList);
				JNIEnv.DeleteLocalRef (native_data);
				// Keeps the managed list and the callback wrapper reachable until the Java call
				// has returned.
				global::System.GC.KeepAlive (inviteeList);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to reject.
		/// </summary>
		static Delegate cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Mirrors the accept and cancel entry points; the Java caller keeps ownership of every
		/// handle.
		/// </summary>
		static void n_Reject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inviteID, IntPtr native_data, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inviteID = JNIEnv.GetString (native_inviteID, JniHandleOwnership.DoNotTransfer);
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Reject (inviteID!, data!, callback!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='reject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("reject", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetReject_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Reject (string inviteID, string data, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Same reference handling as Accept: two local string references created here and
			// deleted in the finally block.
			var native_inviteID = JNIEnv.NewString (inviteID);
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inviteID);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java reject with the invite ID, the data string and the callback, in
				// that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reject.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inviteID);
				JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to removeSignalingListener.
		/// </summary>
		static Delegate cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler ()
		{
			if (cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ == null)
				cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_);
			return cb_removeSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_;
		}

		/// <summary>
		/// Entry from Java for removeSignalingListener; the listener handle is borrowed, not owned.
		/// </summary>
		static void n_RemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener? listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSignalingListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSignalingManagerImpl']/method[@name='removeSignalingListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMSignalingListener']]"
		[Register ("removeSignalingListener", "(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", "GetRemoveSignalingListener_Lcom_tencent_imsdk_v2_V2TIMSignalingListener_Handler")]
		public override unsafe void RemoveSignalingListener (global::Com.Tencent.Imsdk.V2.V2TIMSignalingListener listener)
		{
			// Same shape as AddSignalingListener, calling the Java removeSignalingListener with
			// the listener handle, or zero for null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSignalingListener.(Lcom/tencent/imsdk/v2/V2TIMSignalingListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

	}
}
