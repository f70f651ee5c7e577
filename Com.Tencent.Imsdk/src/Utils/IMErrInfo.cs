/*
 * Wraps the Java error-info class from the utils package as a managed peer with no members, so
 * this code offers no way to read what the object holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='IMErrInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/utils/IMErrInfo", DoNotGenerateAcw=true)]
	public class IMErrInfo : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/utils/IMErrInfo", typeof (IMErrInfo));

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
		/// This is the only constructor, and it is the activation one, so managed code cannot
		/// create a new Java instance of this class.
		/// </summary>
		protected IMErrInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
