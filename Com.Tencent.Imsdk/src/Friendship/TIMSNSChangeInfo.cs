/*
 * .NET peer for the Java relationship change info class. It is unsealed, with a protected
 * constructor, and holds only its binding to the Java class through a static table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMSNSChangeInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMSNSChangeInfo", DoNotGenerateAcw=true)]
	public class TIMSNSChangeInfo : global::Java.Lang.Object {

		/// <summary>
		/// Built once from the JNI class name; class_ref and the threshold members return its
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMSNSChangeInfo", typeof (TIMSNSChangeInfo));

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
		/// Protected, so subclasses alone can wrap an existing Java reference.
		/// </summary>
		protected TIMSNSChangeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
