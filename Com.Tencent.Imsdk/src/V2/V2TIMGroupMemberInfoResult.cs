/*
 * Wraps a Java result object holding a page of group member details and the sequence value for the
 * next pull, so managed code can read it and Java can call back into managed overrides. Each
 * property getter calls the matching Java getter through _members using a name-plus-signature key,
 * then turns the returned local reference into a managed value. In the other direction, each n_
 * method is registered as the native entry for a Java getter: it recovers the managed wrapper and
 * hands back that property's value. The cb_ fields cache the delegates those entry points need.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// <para>Results of pull group member list.</para>
	/// </summary>
	/// <java-name>com/tencent/imsdk/v2/V2TIMGroupMemberInfoResult</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupMemberInfoResult", DoNotGenerateAcw=true)]
	public partial class V2TIMGroupMemberInfoResult : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first GetGetMemberInfoListHandler call and reused after that, so the
		/// runtime binds getMemberInfoList to one delegate instance.
		/// </summary>
		static Delegate cb_getMemberInfoList;
#pragma warning disable 0169
		static Delegate GetGetMemberInfoListHandler ()
		{
			if (cb_getMemberInfoList == null)
				cb_getMemberInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemberInfoList);
			return cb_getMemberInfoList;
		}

		static IntPtr n_GetMemberInfoList (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller, so this
			// wrapper must not release it.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted to a Java list and returned as a new local reference,
			// which the JNI caller then owns.
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo>.ToLocalJniHandle (__this.MemberInfoList);
		}
#pragma warning restore 0169

		static Delegate cb_getNextSeq;
#pragma warning disable 0169
		static Delegate GetGetNextSeqHandler ()
		{
			if (cb_getNextSeq == null)
				cb_getNextSeq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextSeq);
			return cb_getNextSeq;
		}

		static long n_GetNextSeq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextSeq;
		}
#pragma warning restore 0169

		/// <summary>
		/// Keys every member lookup below to the Java class named here; the three overrides and
		/// class_ref expose its class handle and managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupMemberInfoResult", typeof (V2TIMGroupMemberInfoResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected V2TIMGroupMemberInfoResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Get the result collection of pulling group member information. </para>
		/// </summary>
		/// <java-name>getMemberInfoList</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo> MemberInfoList {
			[Register ("getMemberInfoList", "()Ljava/util/List;", "GetGetMemberInfoListHandler")]
			get {
				const string __id = "getMemberInfoList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the call, so it is released without a separate delete.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberFullInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getNextSeq</java-name>
		public virtual unsafe long NextSeq {
			[Register ("getNextSeq", "()J", "GetGetNextSeqHandler")]
			get {
				const string __id = "getNextSeq.()J";
				// The "()J" signature is a Java long, read here as a 64-bit value.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

	}
}
