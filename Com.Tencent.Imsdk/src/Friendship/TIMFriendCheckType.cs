/*
 * Holds two int constants for friend checks, TimFriendCheckTypeUnidirection = 1 and
 * TimFriendCheckTypeBidirection = 2, each registered against the Java static field of the same
 * upper-case name, plus the standard peer members and a no-argument constructor. As C# const
 * values they are copied into calling assemblies at compile time, so a change here reaches callers
 * only after they are rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendCheckType", DoNotGenerateAcw=true)]
	public partial class TIMFriendCheckType : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class lookup for this constants-only type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendCheckType", typeof (TIMFriendCheckType));

		internal static IntPtr class_ref {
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

		protected TIMFriendCheckType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckType']/constructor[@name='TIMFriendCheckType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendCheckType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means a Java object is bound, so the constructor skips
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckType']/field[@name='TIM_FRIEND_CHECK_TYPE_BIDIRECTION']"
		[Register ("TIM_FRIEND_CHECK_TYPE_BIDIRECTION")]
		public const int TimFriendCheckTypeBidirection = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckType']/field[@name='TIM_FRIEND_CHECK_TYPE_UNIDIRECTION']"
		[Register ("TIM_FRIEND_CHECK_TYPE_UNIDIRECTION")]
		public const int TimFriendCheckTypeUnidirection = (int) 1;

	}
}
