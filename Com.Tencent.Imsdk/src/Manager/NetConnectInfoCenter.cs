/*
 * Wraps a Java broadcast receiver so that managed code can get an instance from getInstance, ask
 * about connectivity and deliver broadcasts, and so that Java can call managed overrides. Calls
 * from managed code go out through the virtual invoke methods. Calls from Java come in through the
 * n_ methods, which the runtime finds through the handler names in the Register attributes and
 * reaches through the delegates cached in the two static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager {
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/NetConnectInfoCenter", DoNotGenerateAcw=true)]
	public class NetConnectInfoCenter : global::Android.Content.BroadcastReceiver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/NetConnectInfoCenter", typeof (NetConnectInfoCenter));

		/// <summary>
		/// Each delegate is created once and then kept referenced by its static field, so the same
		/// callback is reused for every registration.
		/// </summary>
		static Delegate cb_isNetworkConnected;
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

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

		protected NetConnectInfoCenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NetConnectInfoCenter () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe global::Com.Tencent.Imsdk.Manager.NetConnectInfoCenter Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/tencent/imsdk/manager/NetConnectInfoCenter;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/tencent/imsdk/manager/NetConnectInfoCenter;", null);
				// GetObject returns the managed peer for the returned reference and takes over the
				// local reference, so nothing is left for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.NetConnectInfoCenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsNetworkConnectedHandler ()
		{
			// Created on the first request and reused afterwards. The delegate type matches the
			// native shape: environment pointer, this pointer, boolean result.
			if (cb_isNetworkConnected == null)
				cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNetworkConnected);
			return cb_isNetworkConnected;
		}

		static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. Reading the
			// virtual property means Java sees the value of any managed override.
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.NetConnectInfoCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsNetworkConnected;
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			// The receiver, context and intent are all wrapped without taking ownership, since
			// Java still owns these references.
			global::Com.Tencent.Imsdk.Manager.NetConnectInfoCenter __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Manager.NetConnectInfoCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual OnReceive lets a managed subclass's override handle the
			// broadcast.
			__this.OnReceive (context, intent);
		}
#pragma warning restore 0169

		public virtual unsafe bool IsNetworkConnected {
			[global::Android.Runtime.Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler")]
			get {
				// The virtual invoke compares the instance's type with this class. For an instance
				// of exactly this type it makes a virtual Java call. For a managed subclass it
				// calls this class's Java method non-virtually, so an override that calls base
				// does not loop back into itself through Java.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNetworkConnected.()Z", this, null);
			}
		}

		[global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			// Null context or intent values reach Java as null. Non-null values pass their handles
			// in slots 0 and 1, in signature order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both wrappers are kept reachable until the Java call returns, so their handles
				// stay valid throughout the call.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
