/*
 * Exposes the Java class com/tencent/imsdk/TIMFriendAllowType to C# and copies its four string
 * constants, which name the settings that control how friend requests are accepted. The class
 * holds no per-instance data; apart from the constants it only carries the JNI plumbing shared by
 * the other peers, built around one static _members table that the class handle, the threshold
 * properties and the default constructor all use. Because the values are C# const strings, they
 * are built into any assembly that uses them, so a change here needs those assemblies to be
 * rebuilt.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {

	/// <java-name>com/tencent/imsdk/TIMFriendAllowType</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMFriendAllowType", DoNotGenerateAcw=true)]
	public class TIMFriendAllowType : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's own Java class and managed type so the base object can tell this
		/// level apart from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TIMFriendAllowType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructs a new instance of the com.tencent.imsdk.TIMFriendAllowType class with the default constructor.</para>
		/// </summary>
		/// <java-name>new</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TIMFriendAllowType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
				// Skips creation when a Java object is already attached to this peer.
				if (Handle != IntPtr.Zero)
					return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the new local reference as this peer's handle before FinishCreateInstance
			// runs the Java constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendAllowType']/field[@name='TIM_FRIEND_ALLOW_ANY']"
		[global::Android.Runtime.Register ("TIM_FRIEND_ALLOW_ANY")]
		public const string TimFriendAllowAny = "AllowType_Type_AllowAny";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendAllowType']/field[@name='TIM_FRIEND_DENY_ANY']"
		[global::Android.Runtime.Register ("TIM_FRIEND_DENY_ANY")]
		public const string TimFriendDenyAny = "AllowType_Type_DenyAny";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendAllowType']/field[@name='TIM_FRIEND_INVALID']"
		[global::Android.Runtime.Register ("TIM_FRIEND_INVALID")]
		public const string TimFriendInvalid = "AllowType_Type_Invalid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMFriendAllowType']/field[@name='TIM_FRIEND_NEED_CONFIRM']"
		[global::Android.Runtime.Register ("TIM_FRIEND_NEED_CONFIRM")]
		public const string TimFriendNeedConfirm = "AllowType_Type_NeedConfirm";

		/// <summary>
		/// One shared table for all instances, created when the class is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/TIMFriendAllowType", typeof (global::Com.Tencent.Imsdk.TIMFriendAllowType));
	}
}
