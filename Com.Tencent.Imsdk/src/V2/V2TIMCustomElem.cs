/*
 * Wraps a Java message-element subclass that carries a raw byte payload, and can create a new
 * element through the no-argument constructor. `GetData` calls Java `getData()` and converts the
 * returned Java `byte[]` into a managed `byte` array. The `n_GetData` path does the reverse for
 * Java callers of a .NET override, building a Java array from the managed result. Other element
 * behaviour is inherited from `V2TIMElem`.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCustomElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMCustomElem", DoNotGenerateAcw=true)]
	public class V2TIMCustomElem : global::Com.Tencent.Imsdk.V2.V2TIMElem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMCustomElem", typeof (V2TIMCustomElem));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java element without creating a new one.
		/// </summary>
		protected V2TIMCustomElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCustomElem']/constructor[@name='V2TIMCustomElem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMCustomElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java created this object and is now wrapping it, so no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java element, or the Java subclass matching `GetType()` for a .NET
			// subclass, before binding it and running `()V`.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMCustomElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java `byte[]` from the managed result of the override and returns it to
			// Java as a local reference.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMCustomElem']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			// `[B` is the JNI descriptor for a byte array, so the result arrives as an object
			// reference rather than a primitive.
			const string __id = "getData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetArray` returns a general `Array`, so the cast is needed. `TransferLocalRef` lets
			// the conversion release the Java array reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
