/*
 * Wraps a Java group-tips message element so managed code can read its fields through JNI. Each
 * read-only property looks up the Java getter in the shared static _members table by a
 * "name.signature" key, calls it virtually on this object's Java peer, and converts the returned
 * JNI reference or primitive into a managed string, list, dictionary, wrapper object or long. Each
 * property is also registered with a handler factory that builds a static n_ callback once and
 * caches it, so Java-side calls to the same getter can be routed back to the managed property,
 * including any override in a subclass. Every JNI lookup and call goes through _members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupTipsElem", DoNotGenerateAcw=true)]
	public class TIMGroupTipsElem : global::Com.Tencent.Imsdk.TIMElem
	{
		/// <summary>
		/// Shared by every instance and every member below: it resolves the "name.signature" ids to
		/// Java method ids and holds the Java class reference, keyed on the registered Java class
		/// name and this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupTipsElem", typeof (TIMGroupTipsElem));

		/// <summary>
		/// Declared with new so that code asking this type for its class reference gets this
		/// subclass's Java class, not the one the base TIMElem exposes.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object machinery resolve and
		/// invoke methods against this class rather than TIMElem's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle it uses for this type; it is the same handle
		/// as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this managed type as the declared peer type to the base class, paired with
		/// ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether it takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected TIMGroupTipsElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/constructor[@name='TIMGroupTipsElem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupTipsElem ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating another would leave two Java objects
			// for one managed instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created with its
			// own Java class; the "()V" signature selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on this object; TransferLocalRef hands the local reference to this instance to
			// manage.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate that Java calls for getChangedGroupMemberInfo; it stays null until
		/// the handler factory first runs.
		/// </summary>
		static Delegate cb_getChangedGroupMemberInfo;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on ChangedGroupMemberInfo,
		/// which is how the runtime finds it when binding native methods; the null check means the
		/// delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetChangedGroupMemberInfoHandler ()
		{
			if (cb_getChangedGroupMemberInfo == null)
				cb_getChangedGroupMemberInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangedGroupMemberInfo);
			return cb_getChangedGroupMemberInfo;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer wraps native__this without taking its reference,
		/// which still belongs to the calling frame. The property is read through the managed
		/// object, so an override in a subclass is what Java sees.
		/// </summary>
		static IntPtr n_GetChangedGroupMemberInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary into a new local java.util.Map reference, which is
			// returned to Java as the getter's result.
			return JavaDictionary<string, global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.ToLocalJniHandle (__this.ChangedGroupMemberInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getChangedGroupMemberInfo' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Tencent.Imsdk.TIMGroupMemberInfo> ChangedGroupMemberInfo {
			[Register ("getChangedGroupMemberInfo", "()Ljava/util/Map;", "GetGetChangedGroupMemberInfoHandler")]
			get {
				// The id is the Java method name, a dot, and its JNI signature; here
				// ()Ljava/util/Map; means no arguments and a Map result.
				const string __id = "getChangedGroupMemberInfo.()Ljava/util/Map;";
				try {
					// Passing null as the argument list matches the empty parameter list in the
					// signature; the call is virtual, so a Java subclass override of
					// getChangedGroupMemberInfo is honoured.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned dictionary wrapper own the local
					// reference from the call, so it is not released separately here.
					return JavaDictionary<string, global::Com.Tencent.Imsdk.TIMGroupMemberInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getChangedUserInfo;
#pragma warning disable 0169
		static Delegate GetGetChangedUserInfoHandler ()
		{
			if (cb_getChangedUserInfo == null)
				cb_getChangedUserInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChangedUserInfo);
			return cb_getChangedUserInfo;
		}

		/// <summary>
		/// Same flow as n_GetChangedGroupMemberInfo, but the map values are user profiles rather
		/// than group member info.
		/// </summary>
		static IntPtr n_GetChangedUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Com.Tencent.Imsdk.TIMUserProfile>.ToLocalJniHandle (__this.ChangedUserInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getChangedUserInfo' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Tencent.Imsdk.TIMUserProfile> ChangedUserInfo {
			[Register ("getChangedUserInfo", "()Ljava/util/Map;", "GetGetChangedUserInfoHandler")]
			get {
				const string __id = "getChangedUserInfo.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.Map as a string-keyed dictionary of
					// TIMUserProfile, taking over the local reference.
					return JavaDictionary<string, global::Com.Tencent.Imsdk.TIMUserProfile>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupId;
#pragma warning disable 0169
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupId);
			return cb_getGroupId;
		}

		/// <summary>
		/// Java string results go back through JNIEnv.NewString, which builds a new Java string
		/// from the managed GroupId value.
		/// </summary>
		static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getGroupId' and count(parameter)=0]"
		public virtual unsafe string GroupId {
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get {
				const string __id = "getGroupId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string; TransferLocalRef
					// lets it release the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupInfoList;
#pragma warning disable 0169
		static Delegate GetGetGroupInfoListHandler ()
		{
			if (cb_getGroupInfoList == null)
				cb_getGroupInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupInfoList);
			return cb_getGroupInfoList;
		}

		/// <summary>
		/// Same pattern for a list result: the managed list is converted to a local java.util.List
		/// handle for Java.
		/// </summary>
		static IntPtr n_GetGroupInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Tencent.Imsdk.TIMGroupTipsElemGroupInfo>.ToLocalJniHandle (__this.GroupInfoList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getGroupInfoList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMGroupTipsElemGroupInfo> GroupInfoList {
			[Register ("getGroupInfoList", "()Ljava/util/List;", "GetGetGroupInfoListHandler")]
			get {
				const string __id = "getGroupInfoList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The signature only says java.util.List, so the element type
					// TIMGroupTipsElemGroupInfo comes from this wrapper's type argument.
					return JavaList<global::Com.Tencent.Imsdk.TIMGroupTipsElemGroupInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupName);
			return cb_getGroupName;
		}

		/// <summary>
		/// Same string callback path as n_GetGroupId, reading GroupName instead.
		/// </summary>
		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getGroupName' and count(parameter)=0]"
		public virtual unsafe string GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases the local string reference, as in GroupId.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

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
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed member info list into a local java.util.List handle for the
			// Java caller.
			return JavaList<global::Com.Tencent.Imsdk.TIMGroupTipsElemMemberInfo>.ToLocalJniHandle (__this.MemberInfoList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getMemberInfoList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMGroupTipsElemMemberInfo> MemberInfoList {
			[Register ("getMemberInfoList", "()Ljava/util/List;", "GetGetMemberInfoListHandler")]
			get {
				const string __id = "getMemberInfoList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list with TIMGroupTipsElemMemberInfo as the element type,
					// taking ownership of the local reference.
					return JavaList<global::Com.Tencent.Imsdk.TIMGroupTipsElemMemberInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMemberNum;
#pragma warning disable 0169
		static Delegate GetGetMemberNumHandler ()
		{
			if (cb_getMemberNum == null)
				cb_getMemberNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMemberNum);
			return cb_getMemberNum;
		}

		static long n_GetMemberNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The primitive goes straight back to Java; no local reference is created.
			return __this.MemberNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getMemberNum' and count(parameter)=0]"
		public virtual unsafe long MemberNum {
			[Register ("getMemberNum", "()J", "GetGetMemberNumHandler")]
			get {
				const string __id = "getMemberNum.()J";
				try {
					// The Int64 invoke variant returns the value itself, so there is no JNI
					// reference to wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getOpGroupMemberInfo;
#pragma warning disable 0169
		static Delegate GetGetOpGroupMemberInfoHandler ()
		{
			if (cb_getOpGroupMemberInfo == null)
				cb_getOpGroupMemberInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpGroupMemberInfo);
			return cb_getOpGroupMemberInfo;
		}

		static IntPtr n_GetOpGroupMemberInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java peer of the managed TIMGroupMemberInfo
			// object.
			return JNIEnv.ToLocalJniHandle (__this.OpGroupMemberInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getOpGroupMemberInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupMemberInfo OpGroupMemberInfo {
			[Register ("getOpGroupMemberInfo", "()Lcom/tencent/imsdk/TIMGroupMemberInfo;", "GetGetOpGroupMemberInfoHandler")]
			get {
				const string __id = "getOpGroupMemberInfo.()Lcom/tencent/imsdk/TIMGroupMemberInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject gives back a managed wrapper for the returned Java object and
					// takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupMemberInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOpUser;
#pragma warning disable 0169
		static Delegate GetGetOpUserHandler ()
		{
			if (cb_getOpUser == null)
				cb_getOpUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpUser);
			return cb_getOpUser;
		}

		static IntPtr n_GetOpUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string callback path as GroupId, reading OpUser.
			return JNIEnv.NewString (__this.OpUser);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getOpUser' and count(parameter)=0]"
		public virtual unsafe string OpUser {
			[Register ("getOpUser", "()Ljava/lang/String;", "GetGetOpUserHandler")]
			get {
				const string __id = "getOpUser.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getOpUserInfo;
#pragma warning disable 0169
		static Delegate GetGetOpUserInfoHandler ()
		{
			if (cb_getOpUserInfo == null)
				cb_getOpUserInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpUserInfo);
			return cb_getOpUserInfo;
		}

		static IntPtr n_GetOpUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java peer of the profile object.
			return JNIEnv.ToLocalJniHandle (__this.OpUserInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getOpUserInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserProfile OpUserInfo {
			[Register ("getOpUserInfo", "()Lcom/tencent/imsdk/TIMUserProfile;", "GetGetOpUserInfoHandler")]
			get {
				const string __id = "getOpUserInfo.()Lcom/tencent/imsdk/TIMUserProfile;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java object as a TIMUserProfile and takes over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPlatform;
#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string callback path, reading Platform.
			return JNIEnv.NewString (__this.Platform);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getPlatform' and count(parameter)=0]"
		public virtual unsafe string Platform {
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the platform string and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTipsType;
#pragma warning disable 0169
		static Delegate GetGetTipsTypeHandler ()
		{
			if (cb_getTipsType == null)
				cb_getTipsType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTipsType);
			return cb_getTipsType;
		}

		static IntPtr n_GetTipsType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TipsType is a Java object type, as the signature ending in TIMGroupTipsType; shows,
			// not a numeric C# enum, so it crosses back as an object reference.
			return JNIEnv.ToLocalJniHandle (__this.TipsType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getTipsType' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupTipsType TipsType {
			[Register ("getTipsType", "()Lcom/tencent/imsdk/TIMGroupTipsType;", "GetGetTipsTypeHandler")]
			get {
				const string __id = "getTipsType.()Lcom/tencent/imsdk/TIMGroupTipsType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java tips-type object is wrapped through GetObject, like the other
					// object results.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserList;
#pragma warning disable 0169
		static Delegate GetGetUserListHandler ()
		{
			if (cb_getUserList == null)
				cb_getUserList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserList);
			return cb_getUserList;
		}

		static IntPtr n_GetUserList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupTipsElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A list of strings crosses to Java as a local java.util.List handle.
			return JavaList<string>.ToLocalJniHandle (__this.UserList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupTipsElem']/method[@name='getUserList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> UserList {
			[Register ("getUserList", "()Ljava/util/List;", "GetGetUserListHandler")]
			get {
				const string __id = "getUserList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list as an IList of string and takes ownership of the local
					// reference from the call.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
