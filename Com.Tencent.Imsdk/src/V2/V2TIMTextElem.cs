/*
 * Exposes a Java text message element to .NET, with a single read-only Text property. Managed
 * reads call the Java getter through _members. Java reads on a managed subclass come in through
 * the n_GetText handler, which the Register attribute connects via a cached delegate.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMTextElem", DoNotGenerateAcw=true)]
	public class V2TIMTextElem : global::Com.Tencent.Imsdk.V2.V2TIMElem {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMTextElem", typeof (V2TIMTextElem));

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

		protected V2TIMTextElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMTextElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getText;
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-to-managed path: returns the managed Text to Java as a new local string reference,
		/// which becomes the Java method's result.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMTextElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMTextElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.Text);
		}

		/// <summary>
		/// Calls the Java getter. GetString takes over the returned local reference, copies its
		/// text into a managed string and releases the reference.
		/// </summary>
		public virtual unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
