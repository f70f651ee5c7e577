/*
 * Mirrors a Java class that only holds two int constants, TimFriendAddTypeSingle = 1 and
 * TimFriendAddTypeBoth = 2, plus the usual peer plumbing: _members for class lookup and a
 * no-argument constructor that creates a Java instance. Because the constants are C# const, their
 * values are compiled into every calling assembly, so editing them here does not change the Java
 * side and callers keep the old numbers until rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendAddType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendAddType", DoNotGenerateAcw=true)]
	public partial class TIMFriendAddType : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class lookup; this type has no methods of its own to cache.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendAddType", typeof (TIMFriendAddType));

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

		protected TIMFriendAddType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendAddType']/constructor[@name='TIMFriendAddType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendAddType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means a Java object is bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendAddType']/field[@name='TIM_FRIEND_ADD_TYPE_BOTH']"
		[Register ("TIM_FRIEND_ADD_TYPE_BOTH")]
		public const int TimFriendAddTypeBoth = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendAddType']/field[@name='TIM_FRIEND_ADD_TYPE_SINGLE']"
		[Register ("TIM_FRIEND_ADD_TYPE_SINGLE")]
		public const int TimFriendAddTypeSingle = (int) 1;

	}
}
