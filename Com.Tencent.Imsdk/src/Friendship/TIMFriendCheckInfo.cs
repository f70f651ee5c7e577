/*
 * Wraps a Java object with two read-write properties, an int CheckType and a list of strings in
 * Users, each forwarded to the matching Java getter or setter. Managed setters pack their argument
 * into a one-element JNI argument array before the call, while the n_ callbacks let Java read or
 * write the same properties on a managed subclass, converting JNI values in the opposite
 * direction. Nothing here checks that CheckType holds one of the TIMFriendCheckType values; any
 * int is passed on as is.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendCheckInfo", DoNotGenerateAcw=true)]
	public partial class TIMFriendCheckInfo : global::Java.Lang.Object {

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendCheckInfo", typeof (TIMFriendCheckInfo));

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

		protected TIMFriendCheckInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckInfo']/constructor[@name='TIMFriendCheckInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendCheckInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getCheckType;
#pragma warning disable 0169
		static Delegate GetGetCheckTypeHandler ()
		{
			if (cb_getCheckType == null)
				cb_getCheckType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCheckType);
			return cb_getCheckType;
		}

		static int n_GetCheckType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendCheckInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_SetCheckType_I, built on first use when Java must call
		/// setCheckType on a managed subclass.
		/// </summary>
		static Delegate cb_setCheckType_I;
#pragma warning disable 0169
		static Delegate GetSetCheckType_IHandler ()
		{
			if (cb_setCheckType_I == null)
				cb_setCheckType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCheckType_I);
			return cb_setCheckType_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the wrapper lookup is needed before the
		/// virtual setter runs and any subclass override takes effect.
		/// </summary>
		static void n_SetCheckType_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendCheckInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckType = type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckInfo']/method[@name='getCheckType' and count(parameter)=0]"
		public virtual unsafe int CheckType {
			[Register ("getCheckType", "()I", "GetGetCheckTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCheckType.()I", this, null);
			}
			[Register ("setCheckType", "(I)V", "GetSetCheckType_IHandler")]
			set {
				// stackalloc puts the single argument on the stack; it lives only for this call,
				// which suffices because the Java method reads it before InvokeVirtualVoidMethod
				// returns, and an int needs no release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCheckType.(I)V", this, __args);
			}
		}

		static Delegate cb_getUsers;
#pragma warning disable 0169
		static Delegate GetGetUsersHandler ()
		{
			if (cb_getUsers == null)
				cb_getUsers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUsers);
			return cb_getUsers;
		}

		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendCheckInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.Users);
		}
#pragma warning restore 0169

		static Delegate cb_setUsers_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetUsers_Ljava_util_List_Handler ()
		{
			if (cb_setUsers_Ljava_util_List_ == null)
				cb_setUsers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsers_Ljava_util_List_);
			return cb_setUsers_Ljava_util_List_;
		}

		static void n_SetUsers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendCheckInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the list reference belongs to the Java caller; the managed
			// wrapper borrows it and does not free it.
			var users = JavaList<string>.FromJniHandle (native_users, JniHandleOwnership.DoNotTransfer);
			__this.Users = users;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendCheckInfo']/method[@name='getUsers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> Users {
			[Register ("getUsers", "()Ljava/util/List;", "GetGetUsersHandler")]
			get {
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsers.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUsers", "(Ljava/util/List;)V", "GetSetUsers_Ljava_util_List_Handler")]
			set {
			// ToLocalJniHandle yields a JNI local reference standing for the managed list, which
			// is the form the (Ljava/util/List;)V signature expects.
			IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsers.(Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws, and GC.KeepAlive keeps value reachable until after the call so the
				// managed list is not collected while Java may still read it.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
			}
		}

	}
}
