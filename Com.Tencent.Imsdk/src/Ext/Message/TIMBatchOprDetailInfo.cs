/*
 * .NET peer for the Java batch operation detail class, which the multi-user send callback receives
 * in OnError. It is unsealed with a protected constructor, and it binds to its Java class through
 * a static peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMBatchOprDetailInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/message/TIMBatchOprDetailInfo", DoNotGenerateAcw=true)]
	public class TIMBatchOprDetailInfo : global::Java.Lang.Object {

		/// <summary>
		/// One table per type, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMBatchOprDetailInfo", typeof (TIMBatchOprDetailInfo));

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
		/// Protected constructor around an existing Java reference; no public way to create an
		/// instance here.
		/// </summary>
		protected TIMBatchOprDetailInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
