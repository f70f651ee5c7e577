/*
 * Wraps a Java element object whose single getter returns a TIMElemType peer through JNI, using
 * the same shared member table, cached callback delegate and constructor pattern as the other
 * bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMElem", DoNotGenerateAcw=true)]
	public partial class TIMElem : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected TIMElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means Java already built the peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Using the runtime type lets subclasses map to their own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Java's call is routed to the managed Type property, and the peer it returns is
			// converted to a local handle for Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMElemType Type {
			[Register ("getType", "()Lcom/tencent/imsdk/TIMElemType;", "GetGetTypeHandler")]
			get {
				// The returned local reference is owned by the wrapper obtained from GetObject,
				// which reuses an existing peer if one is registered.
				return Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMElemType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lcom/tencent/imsdk/TIMElemType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMElem", typeof (TIMElem));
	}
}
