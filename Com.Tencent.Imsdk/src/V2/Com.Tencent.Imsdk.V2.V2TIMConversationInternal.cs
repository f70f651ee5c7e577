/*
 * Binds a Java conversation helper that is constructed from a TIMConversation. It has two
 * protected operations: getting signaling info out of a TIMMessage, and sending a signaling
 * message with a value callback. Calls from managed code reach Java through the static _members
 * table, and the n_ methods carry Java calls back into managed overrides. Reference arguments are
 * passed as raw handles, and their managed wrappers are kept reachable until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Com.Tencent.Imsdk.V2;
using Com.Tencent.Imsdk;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <java-name>com/tencent/imsdk/v2/V2TIMConversationInternal</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationInternal", DoNotGenerateAcw=true)]
	public class V2TIMConversationInternal : global::Java.Lang.Object {

		/// <summary>
		/// Peer-members table keyed by this Java class name. The method IDs for getSignalingInfo,
		/// sendSignalMessage and the constructor are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationInternal", typeof (V2TIMConversationInternal));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists, instead
		/// of creating a new one.
		/// </summary>
		protected V2TIMConversationInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getSignalingInfo_Lcom_tencent_imsdk_TIMMessage_;
		static Delegate GetGetSignalingInfo_Lcom_tencent_imsdk_TIMMessage_Handler ()
		{
			if (cb_getSignalingInfo_Lcom_tencent_imsdk_TIMMessage_ == null)
				cb_getSignalingInfo_Lcom_tencent_imsdk_TIMMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignalingInfo_Lcom_tencent_imsdk_TIMMessage_);
			return cb_getSignalingInfo_Lcom_tencent_imsdk_TIMMessage_;
		}

		/// <summary>
		/// The receiver and the message are borrowed from Java. The SignalingInfo returned by the
		/// managed override is converted into a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSignalingInfo_Lcom_tencent_imsdk_TIMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var timMessage = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (native_timMessage, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSignalingInfo (timMessage));
		}

		[Register ("getSignalingInfo", "(Lcom/tencent/imsdk/TIMMessage;)Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;", "GetGetSignalingInfo_Lcom_tencent_imsdk_TIMMessage_Handler")]
		protected virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo GetSignalingInfo (global::Com.Tencent.Imsdk.TIMMessage timMessage)
		{
			const string __id = "getSignalingInfo.(Lcom/tencent/imsdk/TIMMessage;)Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed to Java as a null reference; any other message is cast
				// to Java.Lang.Object to get its handle.
				__args [0] = new JniArgumentValue ((timMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timMessage).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed message wrapper reachable until the Java call has returned, so
				// it cannot be finalized, and its handle released, while Java is still reading it.
				global::System.GC.KeepAlive (timMessage);
			}
		}

		static Delegate cb_sendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_;
		static Delegate GetSendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_sendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_sendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_);
			return cb_sendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_;
		}

		static void n_SendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var info = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMSignalingInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			// The callback is looked up as an interface wrapper, so whatever Java object
			// implements TIMValueCallBack can be passed in.
			var @callback = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMValueCallBack> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SendSignalMessage (info, @callback);
		}

		[Register ("sendSignalMessage", "(Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;Lcom/tencent/imsdk/TIMValueCallBack;)V", "GetSendSignalMessage_Lcom_tencent_imsdk_v2_V2TIMSignalingInfo_Lcom_tencent_imsdk_TIMValueCallBack_Handler")]
		protected virtual unsafe void SendSignalMessage (global::Com.Tencent.Imsdk.V2.V2TIMSignalingInfo info, global::Com.Tencent.Imsdk.ITIMValueCallBack callback)
		{
			const string __id = "sendSignalMessage.(Lcom/tencent/imsdk/v2/V2TIMSignalingInfo;Lcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// This cast means a callback whose implementation does not derive from
				// Java.Lang.Object throws InvalidCastException before Java is called.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until sendSignalMessage returns, for the same
				// reason as in GetSignalingInfo.
				global::System.GC.KeepAlive (info);
				global::System.GC.KeepAlive (callback);
			}
		}

		

		/// <summary>
		/// The connector is empty because a constructor needs no Java-to-managed callback.
		/// </summary>
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMConversation;)V", "")]
		protected unsafe V2TIMConversationInternal (global::Com.Tencent.Imsdk.TIMConversation conversation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and the runtime is now
			// building its managed peer; in that case no second Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((conversation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversation).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from
				// GetType(), so a subclass gets its own Java class. SetHandle binds the object
				// before FinishCreateInstance runs the Java constructor, so the managed peer is
				// already linked if that constructor calls overridden methods.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/imsdk/TIMConversation;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/imsdk/TIMConversation;)V", this, __args);
			} finally {
				// Keeps the conversation wrapper, and the handle passed in the argument, alive
				// until the Java constructor has finished.
				global::System.GC.KeepAlive (conversation);
			}
		}

	}
}
