/*
 * Declares two integer constants, 1 and 2, mirrored from static fields of the Java class, plus the
 * binding needed to create or wrap an instance of that class. Because they are C# consts, their
 * values are compiled into every caller, so a change here only takes effect in code rebuilt
 * against it.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMDelFriendType']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMDelFriendType", DoNotGenerateAcw=true)]
	public class TIMDelFriendType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMDelFriendType']/field[@name='TIM_FRIEND_DEL_BOTH']"
		[Register ("TIM_FRIEND_DEL_BOTH")]
		public const int TimFriendDelBoth = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMDelFriendType']/field[@name='TIM_FRIEND_DEL_SINGLE']"
		[Register ("TIM_FRIEND_DEL_SINGLE")]
		public const int TimFriendDelSingle = (int) 1;

		/// <summary>
		/// Class and method lookup data for the Java type, read by class_ref and ThresholdClass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMDelFriendType", typeof (TIMDelFriendType));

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

		/// <summary>
		/// Wraps an existing Java reference with the given ownership transfer.
		/// </summary>
		protected TIMDelFriendType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMDelFriendType']/constructor[@name='TIMDelFriendType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMDelFriendType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so only one instance is created
			// per peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates a Java object of the runtime type, adopts the local reference as the
			// handle, then runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
