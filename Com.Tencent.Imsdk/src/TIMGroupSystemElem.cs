/*
 * Wraps the Java element class TIMGroupSystemElem, a subtype of TIMElem, and exposes its getters
 * as read-only managed members. Each property getter calls the matching Java getter through
 * _members and converts the returned local reference into a managed value: a string through
 * GetString, a wrapper object through GetObject, or a byte array through GetArray.
 * TransferLocalRef lets the conversion release that reference. The Get*Handler and n_* pairs do
 * the reverse for managed overrides: they read the managed value and turn it back into a JNI local
 * reference returned to the Java caller.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMGroupSystemElem", DoNotGenerateAcw=true)]
	public partial class TIMGroupSystemElem : global::Com.Tencent.Imsdk.TIMElem {

		/// <summary>
		/// Returns the JNI class handle that _members caches for TIMGroupSystemElem.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this tells the base runtime which class and type stand for this
		/// binding's level, as opposed to a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected TIMGroupSystemElem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/constructor[@name='TIMGroupSystemElem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupSystemElem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, so no second Java
			// object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			// The handle must be bound before FinishCreateInstance runs the "()V" constructor, so
			// the new object is attached to this wrapper.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the getGroupId callback delegate, built on the first request and then reused.
		/// </summary>
		static Delegate cb_getGroupId;
#pragma warning disable 0169
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
			return cb_getGroupId;
		}

		/// <summary>
		/// Called from Java when getGroupId is overridden in managed code. The managed string is
		/// returned as a new Java string local reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupId);
		}
#pragma warning restore 0169

		public virtual unsafe string? GroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get {
				// The JNI signature "()Ljava/lang/String;" means no arguments and a Java String
				// result.
				const string __id = "getGroupId.()Ljava/lang/String;";
				// TransferLocalRef lets GetString free the returned local reference after the
				// string has been converted to a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOpGroupMemberInfo;
#pragma warning disable 0169
		static Delegate GetGetOpGroupMemberInfoHandler ()
		{
			if (cb_getOpGroupMemberInfo == null)
				cb_getOpGroupMemberInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpGroupMemberInfo);
			return cb_getOpGroupMemberInfo;
		}

		static IntPtr n_GetOpGroupMemberInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle passes the managed wrapper's Java object back as a local reference
			// for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.OpGroupMemberInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupMemberInfo OpGroupMemberInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getOpGroupMemberInfo' and count(parameter)=0]"
			[Register ("getOpGroupMemberInfo", "()Lcom/tencent/imsdk/TIMGroupMemberInfo;", "GetGetOpGroupMemberInfoHandler")]
			get {
				const string __id = "getOpGroupMemberInfo.()Lcom/tencent/imsdk/TIMGroupMemberInfo;";
				// The returned reference is wrapped as TIMGroupMemberInfo, and TransferLocalRef
				// hands its ownership to the conversion.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupMemberInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOpReason;
#pragma warning disable 0169
		static Delegate GetGetOpReasonHandler ()
		{
			if (cb_getOpReason == null)
				cb_getOpReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpReason);
			return cb_getOpReason;
		}

		static IntPtr n_GetOpReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed OpReason value to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.OpReason);
		}
#pragma warning restore 0169

		public virtual unsafe string? OpReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getOpReason' and count(parameter)=0]"
			[Register ("getOpReason", "()Ljava/lang/String;", "GetGetOpReasonHandler")]
			get {
				const string __id = "getOpReason.()Ljava/lang/String;";
				// Converts the Java string to a managed string, and TransferLocalRef lets the
				// conversion release the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOpUser;
#pragma warning disable 0169
		static Delegate GetGetOpUserHandler ()
		{
			if (cb_getOpUser == null)
				cb_getOpUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpUser);
			return cb_getOpUser;
		}

		static IntPtr n_GetOpUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed OpUser value into a Java string local reference for the Java
			// caller.
			return JNIEnv.NewString (__this.OpUser);
		}
#pragma warning restore 0169

		public virtual unsafe string? OpUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getOpUser' and count(parameter)=0]"
			[Register ("getOpUser", "()Ljava/lang/String;", "GetGetOpUserHandler")]
			get {
				const string __id = "getOpUser.()Ljava/lang/String;";
				// Reads the Java getOpUser result as a managed string, transferring the local
				// reference so it is released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOpUserInfo;
#pragma warning disable 0169
		static Delegate GetGetOpUserInfoHandler ()
		{
			if (cb_getOpUserInfo == null)
				cb_getOpUserInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpUserInfo);
			return cb_getOpUserInfo;
		}

		static IntPtr n_GetOpUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed TIMUserProfile wrapper's Java object to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.OpUserInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserProfile OpUserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getOpUserInfo' and count(parameter)=0]"
			[Register ("getOpUserInfo", "()Lcom/tencent/imsdk/TIMUserProfile;", "GetGetOpUserInfoHandler")]
			get {
				const string __id = "getOpUserInfo.()Lcom/tencent/imsdk/TIMUserProfile;";
				// Wraps the returned Java object as TIMUserProfile, transferring ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlatform;
#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatform);
			return cb_getPlatform;
		}

		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Platform value to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.Platform);
		}
#pragma warning restore 0169

		public virtual unsafe string? Platform {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getPlatform' and count(parameter)=0]"
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()Ljava/lang/String;";
				// Reads the Java getPlatform result as a managed string, transferring the local
				// reference so it is released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubtype;
#pragma warning disable 0169
		static Delegate GetGetSubtypeHandler ()
		{
			if (cb_getSubtype == null)
				cb_getSubtype = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtype);
			return cb_getSubtype;
		}

		static IntPtr n_GetSubtype (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Subtype is a Java object of type TIMGroupSystemElemType, not a managed enum, so it
			// crosses JNI as an object reference.
			return JNIEnv.ToLocalJniHandle (__this.Subtype);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupSystemElemType Subtype {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getSubtype' and count(parameter)=0]"
			[Register ("getSubtype", "()Lcom/tencent/imsdk/TIMGroupSystemElemType;", "GetGetSubtypeHandler")]
			get {
				const string __id = "getSubtype.()Lcom/tencent/imsdk/TIMGroupSystemElemType;";
				// Wraps the returned Java object as TIMGroupSystemElemType, with ownership of the
				// local reference transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElemType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserData;
#pragma warning disable 0169
		static Delegate GetGetUserDataHandler ()
		{
			if (cb_getUserData == null)
				cb_getUserData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserData);
			return cb_getUserData;
		}

		static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMGroupSystemElem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupSystemElem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte array from the managed result of GetUserData, because
			// the "()[B" signature promises Java a byte[].
			return JNIEnv.NewArray (__this.GetUserData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMGroupSystemElem']/method[@name='getUserData' and count(parameter)=0]"
		[Register ("getUserData", "()[B", "GetGetUserDataHandler")]
		public virtual unsafe byte[]? GetUserData ()
		{
			const string __id = "getUserData.()[B";
			// GetArray, given byte as the element type, converts the Java byte[] into a managed
			// array and frees the transferred local reference. The cast keeps the nullable byte[]
			// type of the method.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Maps "com/tencent/imsdk/TIMGroupSystemElem" to this type and caches the class and method
		/// IDs that every getter above uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMGroupSystemElem", typeof (TIMGroupSystemElem));
	}
}
