/*
 * Managed peer for the Java advanced message listener class. It declares no callback methods, so
 * nothing here routes Java listener calls into managed code; it only lets Java instances be held
 * in managed variables.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMAdvancedMsgListener']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMAdvancedMsgListener", DoNotGenerateAcw=true)]
	public class V2TIMAdvancedMsgListener : global::Java.Lang.Object {

		/// <summary>
		/// Keyed by the JNI name with v2 in the package path, which must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMAdvancedMsgListener", typeof (V2TIMAdvancedMsgListener));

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

		protected V2TIMAdvancedMsgListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
