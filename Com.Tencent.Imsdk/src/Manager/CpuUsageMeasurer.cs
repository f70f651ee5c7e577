/*
 * Wraps a Java class as a managed peer that has only a constructor. One member table per type
 * resolves the Java class and its constructor, and each instance holds the handle of one Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Manager {
	[global::Android.Runtime.Register ("com/tencent/imsdk/manager/CpuUsageMeasurer", DoNotGenerateAcw=true)]
	public class CpuUsageMeasurer : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type. Every lookup by name and JNI signature goes through this table,
		/// and it also backs class_ref and the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/manager/CpuUsageMeasurer", typeof (CpuUsageMeasurer));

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
		/// The runtime calls this when it wraps a Java object that already exists. The transfer
		/// value says whether the wrapper takes over the reference it is given.
		/// </summary>
		protected CpuUsageMeasurer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CpuUsageMeasurer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// peer, so nothing else has to release it.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
