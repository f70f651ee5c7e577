/*
 * Wraps a Java object that holds a list of TIMGroupMemberInfo entries and a 64-bit NextSeq value,
 * both read through JNI getters. MemberInfoList turns the returned java.util.List into a managed
 * IList, and NextSeq passes the long through. Each getter also has a cached delegate and an n_
 * entry point so Java can call into a managed subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Ext.Group {
	
	[Register ("com/tencent/imsdk/ext/group/TIMGroupMemberSucc", DoNotGenerateAcw = true)]
	public class TIMGroupMemberSucc : Java.Lang.Object {

		/// <summary>
		/// A single lookup table per class, shared by the constructor and both getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupMemberSucc", typeof (TIMGroupMemberSucc));

		/// <summary>
		/// Cached bridge delegates, null until the matching handler method first runs.
		/// </summary>
		static Delegate cb_getMemberInfoList;
		static Delegate cb_getNextSeq;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// For wrapping a Java reference that already exists rather than making a new object.
		/// </summary>
		protected TIMGroupMemberSucc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupMemberSucc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early keeps the existing Java peer when the object was created from the
			// Java side.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Referenced by name from MemberInfoList's Register attribute; builds the bridge delegate
		/// only on first use.
		/// </summary>
		static Delegate GetGetMemberInfoListHandler ()
		{
			if (cb_getMemberInfoList == null)
				cb_getMemberInfoList = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMemberInfoList));
			return cb_getMemberInfoList;
		}

		/// <summary>
		/// Reads the possibly overridden managed property and hands Java back a local reference to
		/// a Java List made from it.
		/// </summary>
		static IntPtr n_GetMemberInfoList (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupMemberSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<TIMGroupMemberInfo>.ToLocalJniHandle (self.MemberInfoList);
		}

		public virtual unsafe IList<TIMGroupMemberInfo> MemberInfoList {
			[Register ("getMemberInfoList", "()Ljava/util/List;", "GetGetMemberInfoListHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMemberInfoList.()Ljava/util/List;", this, null);
				// FromJniHandle takes over the returned local reference and returns it as
				// IList<TIMGroupMemberInfo>.
				return JavaList<TIMGroupMemberInfo>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNextSeqHandler ()
		{
			if (cb_getNextSeq == null)
				cb_getNextSeq = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetNextSeq));
			return cb_getNextSeq;
		}

		/// <summary>
		/// Java-side call into NextSeq: resolves the wrapper without owning the reference, so Java
		/// keeps control of its own object.
		/// </summary>
		static long n_GetNextSeq (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<TIMGroupMemberSucc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.NextSeq;
		}

		public virtual unsafe long NextSeq {
			[Register ("getNextSeq", "()J", "GetGetNextSeqHandler")]
			get {
				// Java getNextSeq() takes no arguments and returns a long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getNextSeq.()J", this, null);
			}
		}
	}
}
