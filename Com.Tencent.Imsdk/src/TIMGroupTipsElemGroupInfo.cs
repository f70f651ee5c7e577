/*
 * .NET peer for the Java group tips group info class. It is unsealed with a protected constructor,
 * and binds to its Java class through a static peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElemGroupInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupTipsElemGroupInfo", DoNotGenerateAcw=true)]
	public class TIMGroupTipsElemGroupInfo : global::Java.Lang.Object {

		/// <summary>
		/// Created once per type from the JNI class name; class_ref and the threshold members read
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupTipsElemGroupInfo", typeof (TIMGroupTipsElemGroupInfo));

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
		/// Protected constructor that wraps an existing reference, with ownership set by transfer.
		/// </summary>
		protected TIMGroupTipsElemGroupInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
