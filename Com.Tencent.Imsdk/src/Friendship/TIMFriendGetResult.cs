/*
 * Wraps a read-only Java result with four values: an int Relation, an int ResultCode, a string
 * ResultInfo and the TIMFriend it refers to. Every getter calls the Java method through _members
 * and converts the result; TimFriend comes back as a TIMFriend wrapper, whose own properties then
 * make further JNI calls when read. The n_ callbacks, created lazily by their Get...Handler
 * methods, let Java read the same values from a managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriendGetResult", DoNotGenerateAcw=true)]
	public partial class TIMFriendGetResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriendGetResult", typeof (TIMFriendGetResult));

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

		protected TIMFriendGetResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']/constructor[@name='TIMFriendGetResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriendGetResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		/// <summary>
		/// Cached delegate, built on the first call of GetGetRelationHandler and reused after that.
		/// </summary>
		static Delegate cb_getRelation;
#pragma warning disable 0169
		static Delegate GetGetRelationHandler ()
		{
			if (cb_getRelation == null)
				cb_getRelation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRelation);
			return cb_getRelation;
		}

		/// <summary>
		/// Reads the virtual Relation property, so a subclass override's int goes straight back to
		/// Java as the JNI return value.
		/// </summary>
		static int n_GetRelation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendGetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Relation;
		}
#pragma warning restore 0169

		static Delegate cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCode);
			return cb_getResultCode;
		}

		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendGetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResultCode;
		}
#pragma warning restore 0169

		static Delegate cb_getResultInfo;
#pragma warning disable 0169
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultInfo);
			return cb_getResultInfo;
		}

		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendGetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString returns a new Java string local reference built from the managed
			// ResultInfo.
			return JNIEnv.NewString (__this.ResultInfo);
		}
#pragma warning restore 0169

		static Delegate cb_getTimFriend;
#pragma warning disable 0169
		static Delegate GetGetTimFriendHandler ()
		{
			if (cb_getTimFriend == null)
				cb_getTimFriend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimFriend);
			return cb_getTimFriend;
		}

		static IntPtr n_GetTimFriend (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriendGetResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the
			// TIMFriend wrapper.
			return JNIEnv.ToLocalJniHandle (__this.TimFriend);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']/method[@name='getRelation' and count(parameter)=0]"
		public virtual unsafe int Relation {
			[Register ("getRelation", "()I", "GetGetRelationHandler")]
			get {
				// Passed through unchanged: a Java return of 2 reads as 2, with no mapping onto
				// the constants in TIMFriendCheckType or TIMFriendAddType.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRelation.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe int ResultCode {
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				// Like Relation, the int code is returned exactly as the Java getter gives it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']/method[@name='getResultInfo' and count(parameter)=0]"
		public virtual unsafe string ResultInfo {
			[Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
				// TransferLocalRef lets GetString release the Java string reference once the
				// managed string is built.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResultInfo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriendGetResult']/method[@name='getTimFriend' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Friendship.TIMFriend TimFriend {
			[Register ("getTimFriend", "()Lcom/tencent/imsdk/friendship/TIMFriend;", "GetGetTimFriendHandler")]
			get {
				// GetObject takes over the local reference and returns the managed TIMFriend for
				// it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Friendship.TIMFriend> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTimFriend.()Lcom/tencent/imsdk/friendship/TIMFriend;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
