/*
 * Wraps a Java message element that describes a group event. It carries the event's type code, the
 * group ID, the member who performed the action, the affected members and their count, and lists
 * of changed group and member fields. It extends V2TIMElem, so it travels wherever an element
 * does, and its own class_ref hides the base's. Type codes run from 0 (invalid) through 8: join 1,
 * invite 2, quit 3, kicked 4, set admin 5, cancel admin 6, group info change 7 and member info
 * change 8. Each getter calls the Java method through _members and unwraps the result. Each n_
 * method runs the other way, reached through its cached cb_ delegate when Java calls a getter that
 * a managed subclass may override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// <para>Message Group System Notification.</para>
	/// </summary>
	/// <java-name>com/tencent/imsdk/v2/V2TIMGroupTipsElem</java-name>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupTipsElem", DoNotGenerateAcw=true)]
	public partial class V2TIMGroupTipsElem : global::Com.Tencent.Imsdk.V2.V2TIMElem {


		/// <java-name>GROUP_TIPS_TYPE_INVALID</java-name>
		[Register ("GROUP_TIPS_TYPE_INVALID")]
		public const int GroupTipsTypeInvalid = 0;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_CANCEL_ADMIN</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_CANCEL_ADMIN")]
		public const int V2timGroupTipsTypeCancelAdmin = 0x6;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_GROUP_INFO_CHANGE</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_GROUP_INFO_CHANGE")]
		public const int V2timGroupTipsTypeGroupInfoChange = 0x7;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_INVITE</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_INVITE")]
		public const int V2timGroupTipsTypeInvite = 0x2;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_JOIN</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_JOIN")]
		public const int V2timGroupTipsTypeJoin = 0x1;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_KICKED</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_KICKED")]
		public const int V2timGroupTipsTypeKicked = 0x4;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_MEMBER_INFO_CHANGE</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_MEMBER_INFO_CHANGE")]
		public const int V2timGroupTipsTypeMemberInfoChange = 0x8;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_QUIT</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_QUIT")]
		public const int V2timGroupTipsTypeQuit = 0x3;

		/// <java-name>V2TIM_GROUP_TIPS_TYPE_SET_ADMIN</java-name>
		[Register ("V2TIM_GROUP_TIPS_TYPE_SET_ADMIN")]
		public const int V2timGroupTipsTypeSetAdmin = 0x5;

		/// <summary>
		/// Each cb_ field is filled by its Get...Handler the first time the runtime asks for that
		/// handler, so each Java method is bound to one delegate instance.
		/// </summary>
		static Delegate cb_getGroupChangeInfoList;
#pragma warning disable 0169
		static Delegate GetGetGroupChangeInfoListHandler ()
		{
			if (cb_getGroupChangeInfoList == null)
				cb_getGroupChangeInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupChangeInfoList);
			return cb_getGroupChangeInfoList;
		}

		/// <summary>
		/// Invoked from Java when getGroupChangeInfoList runs on an object with a managed peer; it
		/// reads the managed property and returns the list as a Java list.
		/// </summary>
		static IntPtr n_GetGroupChangeInfoList (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the Java caller, since the native
			// frame owns it.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo>.ToLocalJniHandle (__this.GroupChangeInfoList);
		}
#pragma warning restore 0169

		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupID);
			return cb_getGroupID;
		}

		/// <summary>
		/// Strings take a different route from lists: JNIEnv.NewString builds a Java string and
		/// returns its local reference.
		/// </summary>
		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupID);
		}
#pragma warning restore 0169

		static Delegate cb_getMemberChangeInfoList;
#pragma warning disable 0169
		static Delegate GetGetMemberChangeInfoListHandler ()
		{
			if (cb_getMemberChangeInfoList == null)
				cb_getMemberChangeInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemberChangeInfoList);
			return cb_getMemberChangeInfoList;
		}

		/// <summary>
		/// Same pattern as n_GetGroupChangeInfoList, but the element type is
		/// V2TIMGroupMemberChangeInfo, which fixes how the list items are wrapped.
		/// </summary>
		static IntPtr n_GetMemberChangeInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo>.ToLocalJniHandle (__this.MemberChangeInfoList);
		}
#pragma warning restore 0169

		static Delegate cb_getMemberCount;
#pragma warning disable 0169
		static Delegate GetGetMemberCountHandler ()
		{
			if (cb_getMemberCount == null)
				cb_getMemberCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMemberCount);
			return cb_getMemberCount;
		}

		/// <summary>
		/// Returns the int directly; primitives cross JNI by value, so no handle or ownership is
		/// involved.
		/// </summary>
		static int n_GetMemberCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemberCount;
		}
#pragma warning restore 0169

		static Delegate cb_getMemberList;
#pragma warning disable 0169
		static Delegate GetGetMemberListHandler ()
		{
			if (cb_getMemberList == null)
				cb_getMemberList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemberList);
			return cb_getMemberList;
		}

		/// <summary>
		/// Items of MemberList are V2TIMGroupMemberInfo, the same type that OpMember returns
		/// singly.
		/// </summary>
		static IntPtr n_GetMemberList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.ToLocalJniHandle (__this.MemberList);
		}
#pragma warning restore 0169

		static Delegate cb_getOpMember;
#pragma warning disable 0169
		static Delegate GetGetOpMemberHandler ()
		{
			if (cb_getOpMember == null)
				cb_getOpMember = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpMember);
			return cb_getOpMember;
		}

		static IntPtr n_GetOpMember (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A single object goes back as a new local reference to its Java peer instead of as a
			// converted collection.
			return JNIEnv.ToLocalJniHandle (__this.OpMember);
		}
#pragma warning restore 0169

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Bridges Java getType to the managed Type property; the int passes through unchanged, so
		/// a value of 0x5 arrives in Java as 5.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every lookup in this class, from the getters to the constructor, goes through this set
		/// of members keyed by the Java class name. ThresholdClass and ThresholdType let the base
		/// class tell an exact instance from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupTipsElem", typeof (V2TIMGroupTipsElem));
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

		/// <summary>
		/// Wraps an existing Java reference, as when the runtime surfaces a tips element from Java;
		/// the transfer argument decides whether this wrapper takes ownership of that reference.
		/// </summary>
		protected V2TIMGroupTipsElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupTipsElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If Java already constructed the object and activated this wrapper, the handle is set
			// and creating another Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Using the runtime type makes the Java object match a managed subclass; SetHandle
			// then binds it before FinishCreateInstance runs the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// <para>Get modified group information. </para>
		/// </summary>
		/// <returns>
		///  The change group information collection returned. For details, please refer to "V2TIMGroupChangeInfo".
		///  </returns>
		/// <java-name>getGroupChangeInfoList</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo> GroupChangeInfoList {
			[Register ("getGroupChangeInfoList", "()Ljava/util/List;", "GetGetGroupChangeInfoListHandler")]
			get {
				const string __id = "getGroupChangeInfoList.()Ljava/util/List;";
				// The __id key joins the Java method name and its JNI signature;
				// "()Ljava/util/List;" means no arguments and a java.util.List result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned list with V2TIMGroupChangeInfo items and takes
				// over the local reference under TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupChangeInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Get the ID of the group where the event occurs.</para>
		/// </summary>
		/// <java-name>getGroupID</java-name>
		public virtual unsafe string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and consumes the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Get modified member information. </para>
		/// </summary>
		/// <returns>
		///  The change member information collection that returned. For details, please refer to "V2TIMGroupMemberChangeInfo".</returns>
		/// <java-name>getMemberChangeInfoList</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo> MemberChangeInfoList {
			[Register ("getMemberChangeInfoList", "()Ljava/util/List;", "GetGetMemberChangeInfoListHandler")]
			get {
				const string __id = "getMemberChangeInfoList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberChangeInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Number of the affected group members.</para>
		/// </summary>
		/// <java-name>getMemberCount</java-name>
		public virtual unsafe int MemberCount {
			[Register ("getMemberCount", "()I", "GetGetMemberCountHandler")]
			get {
				const string __id = "getMemberCount.()I";
				// Read as a plain int through the "()I" signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// <para>Get the information of group members being affected.</para>
		/// </summary>
		/// <java-name>getMemberList</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> MemberList {
			[Register ("getMemberList", "()Ljava/util/List;", "GetGetMemberListHandler")]
			get {
				const string __id = "getMemberList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same list unwrapping as GroupChangeInfoList, but with item type
				// V2TIMGroupMemberInfo.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Action's initiator</para>
		/// </summary>
		/// <java-name>getOpMember</java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo OpMember {
			[Register ("getOpMember", "()Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;", "GetGetOpMemberHandler")]
			get {
				const string __id = "getOpMember.()Lcom/tencent/imsdk/v2/V2TIMGroupMemberInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses or creates the managed wrapper for the returned reference and
				// takes ownership of that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Get system message type, see <see cref="Com.Tencent.Imsdk.V2.V2TIMGroupTipsElem.V2timGroupTipsTypeInvite" /> and the other tips type constants.</para>
		/// </summary>
		/// <java-name>getType</java-name>
		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// The result is a plain int to test against the constants above; for example,
				// V2timGroupTipsTypeKicked is 0x4, which is 4.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
