/*
 * Lets managed code read a Java friend-group object's member list, name and user count. Each
 * property getter is a JNI call on the Java instance, looked up through the shared _members table.
 * The n_ methods handle the opposite direction: Java calls them for a managed subclass that
 * overrides a property. The Get…Handler methods build those callback delegates on first use and
 * keep them in the cb_ fields. An instance needs a live Java handle, from either constructor,
 * before any property is read.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGroup']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendGroup", DoNotGenerateAcw=true)]
	public class TIMFriendGroup : global::Java.Lang.Object {
		static Delegate cb_getFriends;
		static Delegate cb_getName;
		static Delegate cb_getUserCnt;
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members; the new modifier hides the
		/// base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an instance of exactly this type
		/// from a managed subclass of it when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TIMFriendGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGroup']/constructor[@name='TIMFriendGroup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed it first, so creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// StartCreateInstance creates the Java object for GetType(), which may be a
				// subclass, and SetHandle adopts the returned local reference.
				// FinishCreateInstance then runs the ()V constructor on that handle, so it has to
				// come after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		static Delegate GetGetFriendsHandler ()
		{
			if (cb_getFriends == null)
				cb_getFriends = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFriends);
			return cb_getFriends;
		}

		/// <summary>
		/// Java calls this for getFriends. It finds the managed peer without taking ownership of
		/// native__this, reads Friends so any override runs, and returns a new local reference to a
		/// Java list.
		/// </summary>
		static IntPtr n_GetFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Friends);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGroup']/method[@name='getFriends' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> Friends {
			[Register ("getFriends", "()Ljava/util/List;", "GetGetFriendsHandler")]
			get {
				// The id joins the Java method name with its JNI signature (no arguments,
				// java.util.List result) and is the key _members uses to find the method.
				const string __id = "getFriends.()Ljava/util/List;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef gives the returned local reference to the list wrapper, so
					// the reference is released there instead of staying open.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGroup']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetUserCntHandler ()
		{
			if (cb_getUserCnt == null)
				cb_getUserCnt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserCnt);
			return cb_getUserCnt;
		}

		static long n_GetUserCnt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriendGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserCnt;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGroup']/method[@name='getUserCnt' and count(parameter)=0]"
		public virtual unsafe long UserCnt {
			[Register ("getUserCnt", "()J", "GetGetUserCntHandler")]
			get {
				const string __id = "getUserCnt.()J";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type; the constructor, class_ref and every
		/// property resolve methods and handles through this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendGroup", typeof (TIMFriendGroup));
	}
}
