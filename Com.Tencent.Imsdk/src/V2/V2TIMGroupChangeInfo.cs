/*
 * Managed peer for the Java class registered as V2TIMGroupChangeInfo. It adds no members of its
 * own. The static member table supplies the JNI class handle and peer type that the runtime uses
 * to dispatch calls and to wrap Java instances it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupChangeInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupChangeInfo", DoNotGenerateAcw=true)]
	public class V2TIMGroupChangeInfo : global::Java.Lang.Object {

		/// <summary>
		/// One member table per type, looked up by the JNI class name, which must match the
		/// Register attribute; every property below reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupChangeInfo", typeof (V2TIMGroupChangeInfo));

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

		/// <summary>
		/// Only the runtime calls this, when a Java reference reaches managed code; transfer
		/// decides whether this wrapper takes ownership of the handle.
		/// </summary>
		protected V2TIMGroupChangeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
