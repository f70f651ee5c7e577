/*
 * .NET peer for the Java friend request class. It is open to subclassing through a protected
 * constructor, and it carries only the members the runtime uses to bind it to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendRequest']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendRequest", DoNotGenerateAcw=true)]
	public class TIMFriendRequest : global::Java.Lang.Object {

		/// <summary>
		/// Static table keyed by the JNI class name; all the binding properties read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendRequest", typeof (TIMFriendRequest));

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
		/// Wraps an existing Java reference; transfer decides the ownership of that reference.
		/// </summary>
		protected TIMFriendRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
