/*
 * .NET peer for the Java background parameter class. It has only binding members: a static
 * peer-members table, the class handle and threshold values, and a protected wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMBackgroundParam']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMBackgroundParam", DoNotGenerateAcw=true)]
	public class TIMBackgroundParam : global::Java.Lang.Object {

		/// <summary>
		/// Static table keyed by the JNI class name, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMBackgroundParam", typeof (TIMBackgroundParam));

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
		/// Wraps an existing reference; it is protected, so only derived types can call it.
		/// </summary>
		protected TIMBackgroundParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
