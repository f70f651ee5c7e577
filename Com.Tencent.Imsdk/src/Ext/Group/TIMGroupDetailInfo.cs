/*
 * Wraps a Java group-detail object so managed code can read its fields through JNI, and lets
 * managed subclasses override those getters for Java callers. Each property getter builds a
 * "name.signature" id and asks the shared static _members table to invoke that Java method
 * virtually on this instance's handle. It then turns the JNI result (string, map, object, long,
 * int or boolean) into a managed value. Each getter also has a cached delegate, a handler factory
 * named in its Register attribute and an n_ callback, which run the opposite path: they find the
 * managed peer for a Java this pointer, read the managed property and convert the result back to a
 * JNI value. Nothing is cached on the managed side, so every read crosses JNI again.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Group {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/group/TIMGroupDetailInfo", DoNotGenerateAcw=true)]
	public class TIMGroupDetailInfo : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI class reference held by _members; the new modifier hides the inherited
		/// member, so code that names this type gets this Java class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the Java.Lang.Object base, so members the base
		/// resolves for this peer are looked up against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base class; it comes from the same _members
		/// table as ThresholdType, so the two describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is TIMGroupDetailInfo itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps an existing Java object when the runtime must surface a JNI handle as this type;
		/// transfer decides whether the wrapper takes ownership of the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected TIMGroupDetailInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/constructor[@name='TIMGroupDetailInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMGroupDetailInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call supplies a zero handle, so a nonzero one here means a Java object is
			// already attached to this peer, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor with no arguments and a void result.
			const string __id = "()V";

			try {
				// Passing GetType() rather than this class lets the runtime use the Java class
				// that matches the actual managed type, so a managed subclass gets its own Java
				// counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the returned local reference as this wrapper's handle; this
				// has to happen before FinishCreateInstance, which works on the instance through
				// that handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation begun by StartCreateInstance for the same
				// constructor signature.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI callback delegate for getAddOption; it is static, so one delegate serves
		/// every instance once it has been created.
		/// </summary>
		static Delegate cb_getAddOption;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute on AddOption, and the runtime calls it to
		/// obtain the callback when getAddOption must reach a managed override; later calls return
		/// the cached delegate.
		/// </summary>
		static Delegate GetGetAddOptionHandler ()
		{
			// _JniMarshal_PP_L fits a callback taking the JNI environment and this pointers and
			// returning an object reference (L is the JNI code for a reference type).
			if (cb_getAddOption == null)
				cb_getAddOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddOption);
			return cb_getAddOption;
		}

		/// <summary>
		/// Handles Java calls to getAddOption: DoNotTransfer finds the managed peer without taking
		/// over the caller's this reference, and the managed AddOption result is handed back as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_GetAddOption (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOption);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getAddOption' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupAddOpt AddOption {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getAddOption' and count(parameter)=0]"
			[Register ("getAddOption", "()Lcom/tencent/imsdk/TIMGroupAddOpt;", "GetGetAddOptionHandler")]
			get {
				// Method name plus JNI signature: () means no parameters and the L...; part names
				// the Java return class; _members uses the whole string to find the method id.
				const string __id = "getAddOption.()Lcom/tencent/imsdk/TIMGroupAddOpt;";
				try {
					// Invoked virtually, so an override of getAddOption in a Java subclass runs;
					// GetObject with TransferLocalRef wraps the returned reference as
					// TIMGroupAddOpt and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupAddOpt> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCreateTime; the J in its marshal type is the JNI code for a Java
		/// long, matching the 64-bit managed property.
		/// </summary>
		static Delegate cb_getCreateTime;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCreateTime callback on first request and returns the stored delegate
		/// after that.
		/// </summary>
		static Delegate GetGetCreateTimeHandler ()
		{
			if (cb_getCreateTime == null)
				cb_getCreateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreateTime);
			return cb_getCreateTime;
		}

		/// <summary>
		/// A primitive result needs no conversion: the long read from the managed property goes
		/// back to Java as is.
		/// </summary>
		static long n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getCreateTime' and count(parameter)=0]"
		public virtual unsafe long CreateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getCreateTime' and count(parameter)=0]"
			[Register ("getCreateTime", "()J", "GetGetCreateTimeHandler")]
			get {
				// ()J marks a method with no parameters that returns a Java long.
				const string __id = "getCreateTime.()J";
				try {
					// InvokeVirtualInt64Method returns the value itself, so no JNI reference is
					// created or has to be released.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCustom, whose callback returns a java.util.Map reference.
		/// </summary>
		static Delegate cb_getCustom;
#pragma warning disable 0169
		static Delegate GetGetCustomHandler ()
		{
			if (cb_getCustom == null)
				cb_getCustom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustom);
			return cb_getCustom;
		}

		/// <summary>
		/// Turns the managed dictionary back into a Java map through JavaDictionary, so a Java
		/// caller of an overridden getCustom receives a java.util.Map local reference.
		/// </summary>
		static IntPtr n_GetCustom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.Custom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getCustom' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> Custom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getCustom' and count(parameter)=0]"
			[Register ("getCustom", "()Ljava/util/Map;", "GetGetCustomHandler")]
			get {
				// The Java return type is the raw java.util.Map; the string keys and byte[] values
				// are only the managed view applied when the result is wrapped.
				const string __id = "getCustom.()Ljava/util/Map;";
				try {
					// FromJniHandle wraps the returned map as IDictionary<string, byte[]> and
					// takes over the local reference because of TransferLocalRef.
					return JavaDictionary<string, byte[]>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFaceUrl; like the other string getters it uses the
		/// object-returning marshal type, because a Java String travels as a reference.
		/// </summary>
		static Delegate cb_getFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetFaceUrlHandler ()
		{
			if (cb_getFaceUrl == null)
				cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
			return cb_getFaceUrl;
		}

		/// <summary>
		/// JNIEnv.NewString builds a Java string from the managed FaceUrl and returns it as a local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getFaceUrl' and count(parameter)=0]"
		public virtual unsafe string FaceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				// ()Ljava/lang/String; marks a method with no parameters that returns a Java
				// String.
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				try {
					// GetString reads the Java string into a managed string and, with
					// TransferLocalRef, deletes the returned local reference, so repeated reads do
					// not fill the JNI local reference table.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupId, set once by GetGetGroupIdHandler.
		/// </summary>
		static Delegate cb_getGroupId;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and builds it on the first call; the Register attribute on
		/// GroupId names this method.
		/// </summary>
		static Delegate GetGetGroupIdHandler ()
		{
			if (cb_getGroupId == null)
				cb_getGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupId);
			return cb_getGroupId;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides GroupId; the virtual property read
		/// on the peer runs that override.
		/// </summary>
		static IntPtr n_GetGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupId' and count(parameter)=0]"
		public virtual unsafe string GroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupId' and count(parameter)=0]"
			[Register ("getGroupId", "()Ljava/lang/String;", "GetGetGroupIdHandler")]
			get {
				// Lookup id for getGroupId, which has the same signature shape as the other string
				// getters.
				const string __id = "getGroupId.()Ljava/lang/String;";
				try {
					// Each access calls Java again and returns a newly built managed string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupIntroduction.
		/// </summary>
		static Delegate cb_getGroupIntroduction;
#pragma warning disable 0169
		static Delegate GetGetGroupIntroductionHandler ()
		{
			if (cb_getGroupIntroduction == null)
				cb_getGroupIntroduction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupIntroduction);
			return cb_getGroupIntroduction;
		}

		/// <summary>
		/// Finds the managed wrapper already tied to native__this and returns its GroupIntroduction
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetGroupIntroduction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupIntroduction);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupIntroduction' and count(parameter)=0]"
		public virtual unsafe string GroupIntroduction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupIntroduction' and count(parameter)=0]"
			[Register ("getGroupIntroduction", "()Ljava/lang/String;", "GetGetGroupIntroductionHandler")]
			get {
				const string __id = "getGroupIntroduction.()Ljava/lang/String;";
				try {
					// The returned Java String is read into a managed string, and its local
					// reference is released in the same call.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupName, filled by GetGetGroupNameHandler on first use.
		/// </summary>
		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupName);
			return cb_getGroupName;
		}

		/// <summary>
		/// Bridges a Java call of getGroupName to the managed GroupName property, converting the
		/// managed string with NewString.
		/// </summary>
		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupName' and count(parameter)=0]"
		public virtual unsafe string GroupName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupName' and count(parameter)=0]"
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				try {
					// Invokes getGroupName virtually on this object and converts the String
					// reference it returns.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupNotification.
		/// </summary>
		static Delegate cb_getGroupNotification;
#pragma warning disable 0169
		static Delegate GetGetGroupNotificationHandler ()
		{
			if (cb_getGroupNotification == null)
				cb_getGroupNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupNotification);
			return cb_getGroupNotification;
		}

		/// <summary>
		/// Java-to-managed path for getGroupNotification: the peer is found without taking
		/// ownership of native__this, and its string result becomes a Java string.
		/// </summary>
		static IntPtr n_GetGroupNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupNotification);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupNotification' and count(parameter)=0]"
		public virtual unsafe string GroupNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupNotification' and count(parameter)=0]"
			[Register ("getGroupNotification", "()Ljava/lang/String;", "GetGetGroupNotificationHandler")]
			get {
				// Lookup id for getGroupNotification: no parameters, returns a Java String.
				const string __id = "getGroupNotification.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupOwner.
		/// </summary>
		static Delegate cb_getGroupOwner;
#pragma warning disable 0169
		static Delegate GetGetGroupOwnerHandler ()
		{
			if (cb_getGroupOwner == null)
				cb_getGroupOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupOwner);
			return cb_getGroupOwner;
		}

		/// <summary>
		/// Returns the managed GroupOwner to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetGroupOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupOwner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupOwner' and count(parameter)=0]"
		public virtual unsafe string GroupOwner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupOwner' and count(parameter)=0]"
			[Register ("getGroupOwner", "()Ljava/lang/String;", "GetGetGroupOwnerHandler")]
			get {
				// Lookup id for getGroupOwner; the result is read into a managed string below.
				const string __id = "getGroupOwner.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGroupType; the property is a string here, with no enum mapping.
		/// </summary>
		static Delegate cb_getGroupType;
#pragma warning disable 0169
		static Delegate GetGetGroupTypeHandler ()
		{
			if (cb_getGroupType == null)
				cb_getGroupType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupType);
			return cb_getGroupType;
		}

		/// <summary>
		/// Passes the managed GroupType value back to a Java caller as a Java string.
		/// </summary>
		static IntPtr n_GetGroupType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GroupType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupType' and count(parameter)=0]"
		public virtual unsafe string GroupType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getGroupType' and count(parameter)=0]"
			[Register ("getGroupType", "()Ljava/lang/String;", "GetGetGroupTypeHandler")]
			get {
				// Lookup id for getGroupType, with the same ()Ljava/lang/String; shape as the
				// other string getters.
				const string __id = "getGroupType.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isSilenceAll; the Z in its marshal type is the JNI code for a Java
		/// boolean.
		/// </summary>
		static Delegate cb_isSilenceAll;
#pragma warning disable 0169
		static Delegate GetIsSilenceAllHandler ()
		{
			if (cb_isSilenceAll == null)
				cb_isSilenceAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilenceAll);
			return cb_isSilenceAll;
		}

		/// <summary>
		/// Returns the managed bool to Java as a JNI boolean without any reference handling.
		/// </summary>
		static bool n_IsSilenceAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSilenceAll;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='isSilenceAll' and count(parameter)=0]"
		public virtual unsafe bool IsSilenceAll {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='isSilenceAll' and count(parameter)=0]"
			[Register ("isSilenceAll", "()Z", "GetIsSilenceAllHandler")]
			get {
				// The Java method is named isSilenceAll rather than using a get prefix, and the id
				// keeps that exact name; ()Z means no parameters and a boolean result.
				const string __id = "isSilenceAll.()Z";
				try {
					// InvokeVirtualBooleanMethod converts the JNI boolean into a managed bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getJoinTime, which uses the long-returning marshal type.
		/// </summary>
		static Delegate cb_getJoinTime;
#pragma warning disable 0169
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJoinTime);
			return cb_getJoinTime;
		}

		/// <summary>
		/// Returns the managed JoinTime as a JNI long.
		/// </summary>
		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JoinTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getJoinTime' and count(parameter)=0]"
		public virtual unsafe long JoinTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getJoinTime' and count(parameter)=0]"
			[Register ("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get {
				// ()J id for getJoinTime; the raw Java long is passed through with no unit
				// conversion.
				const string __id = "getJoinTime.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLastInfoTime.
		/// </summary>
		static Delegate cb_getLastInfoTime;
#pragma warning disable 0169
		static Delegate GetGetLastInfoTimeHandler ()
		{
			if (cb_getLastInfoTime == null)
				cb_getLastInfoTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastInfoTime);
			return cb_getLastInfoTime;
		}

		/// <summary>
		/// Java callers of an overridden getLastInfoTime receive the managed long unchanged.
		/// </summary>
		static long n_GetLastInfoTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastInfoTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastInfoTime' and count(parameter)=0]"
		public virtual unsafe long LastInfoTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastInfoTime' and count(parameter)=0]"
			[Register ("getLastInfoTime", "()J", "GetGetLastInfoTimeHandler")]
			get {
				// Lookup id for getLastInfoTime: no parameters, returns a Java long.
				const string __id = "getLastInfoTime.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLastMsg, which returns an object reference.
		/// </summary>
		static Delegate cb_getLastMsg;
#pragma warning disable 0169
		static Delegate GetGetLastMsgHandler ()
		{
			if (cb_getLastMsg == null)
				cb_getLastMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastMsg);
			return cb_getLastMsg;
		}

		/// <summary>
		/// Converts the managed LastMsg wrapper into a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetLastMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastMsg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastMsg' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessage LastMsg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastMsg' and count(parameter)=0]"
			[Register ("getLastMsg", "()Lcom/tencent/imsdk/TIMMessage;", "GetGetLastMsgHandler")]
			get {
				// The L...; part names TIMMessage as the Java return class.
				const string __id = "getLastMsg.()Lcom/tencent/imsdk/TIMMessage;";
				try {
					// Wraps the returned reference as a TIMMessage peer; TransferLocalRef makes
					// the wrapper take over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLastMsgTime.
		/// </summary>
		static Delegate cb_getLastMsgTime;
#pragma warning disable 0169
		static Delegate GetGetLastMsgTimeHandler ()
		{
			if (cb_getLastMsgTime == null)
				cb_getLastMsgTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastMsgTime);
			return cb_getLastMsgTime;
		}

		/// <summary>
		/// Returns the managed LastMsgTime to Java as a long.
		/// </summary>
		static long n_GetLastMsgTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastMsgTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastMsgTime' and count(parameter)=0]"
		public virtual unsafe long LastMsgTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getLastMsgTime' and count(parameter)=0]"
			[Register ("getLastMsgTime", "()J", "GetGetLastMsgTimeHandler")]
			get {
				// Lookup id for getLastMsgTime; the value is read from Java on each access.
				const string __id = "getLastMsgTime.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMaxMemberNum; its marshal type returns a long, because the Java
		/// getter is declared with a long result.
		/// </summary>
		static Delegate cb_getMaxMemberNum;
#pragma warning disable 0169
		static Delegate GetGetMaxMemberNumHandler ()
		{
			if (cb_getMaxMemberNum == null)
				cb_getMaxMemberNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxMemberNum);
			return cb_getMaxMemberNum;
		}

		/// <summary>
		/// Returns the managed MaxMemberNum to a Java caller as a JNI long.
		/// </summary>
		static long n_GetMaxMemberNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxMemberNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getMaxMemberNum' and count(parameter)=0]"
		public virtual unsafe long MaxMemberNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getMaxMemberNum' and count(parameter)=0]"
			[Register ("getMaxMemberNum", "()J", "GetGetMaxMemberNumHandler")]
			get {
				// ()J id, so this count comes back as a 64-bit value rather than an int.
				const string __id = "getMaxMemberNum.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMemberNum.
		/// </summary>
		static Delegate cb_getMemberNum;
#pragma warning disable 0169
		static Delegate GetGetMemberNumHandler ()
		{
			if (cb_getMemberNum == null)
				cb_getMemberNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMemberNum);
			return cb_getMemberNum;
		}

		/// <summary>
		/// Passes the managed MemberNum back to Java unchanged.
		/// </summary>
		static long n_GetMemberNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemberNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getMemberNum' and count(parameter)=0]"
		public virtual unsafe long MemberNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getMemberNum' and count(parameter)=0]"
			[Register ("getMemberNum", "()J", "GetGetMemberNumHandler")]
			get {
				// Lookup id for getMemberNum: no parameters, returns a Java long.
				const string __id = "getMemberNum.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getOnlineMemberNum.
		/// </summary>
		static Delegate cb_getOnlineMemberNum;
#pragma warning disable 0169
		static Delegate GetGetOnlineMemberNumHandler ()
		{
			if (cb_getOnlineMemberNum == null)
				cb_getOnlineMemberNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOnlineMemberNum);
			return cb_getOnlineMemberNum;
		}

		/// <summary>
		/// Returns the managed OnlineMemberNum to Java as a JNI long.
		/// </summary>
		static long n_GetOnlineMemberNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnlineMemberNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getOnlineMemberNum' and count(parameter)=0]"
		public virtual unsafe long OnlineMemberNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getOnlineMemberNum' and count(parameter)=0]"
			[Register ("getOnlineMemberNum", "()J", "GetGetOnlineMemberNumHandler")]
			get {
				// Lookup id for getOnlineMemberNum, read from Java on every access.
				const string __id = "getOnlineMemberNum.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getRecvOpt, which returns an object reference.
		/// </summary>
		static Delegate cb_getRecvOpt;
#pragma warning disable 0169
		static Delegate GetGetRecvOptHandler ()
		{
			if (cb_getRecvOpt == null)
				cb_getRecvOpt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecvOpt);
			return cb_getRecvOpt;
		}

		/// <summary>
		/// Converts the managed RecvOpt wrapper into a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetRecvOpt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecvOpt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getRecvOpt' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt RecvOpt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getRecvOpt' and count(parameter)=0]"
			[Register ("getRecvOpt", "()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;", "GetGetRecvOptHandler")]
			get {
				// The L...; part names TIMGroupReceiveMessageOpt as the Java return class.
				const string __id = "getRecvOpt.()Lcom/tencent/imsdk/TIMGroupReceiveMessageOpt;";
				try {
					// Wraps the returned reference as a TIMGroupReceiveMessageOpt peer and takes
					// over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupReceiveMessageOpt> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRole);
			return cb_getRole;
		}

		/// <summary>
		/// Returns the managed Role to Java as a JNI int.
		/// </summary>
		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Group.TIMGroupDetailInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Role;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getRole' and count(parameter)=0]"
		public virtual unsafe int Role {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.group']/class[@name='TIMGroupDetailInfo']/method[@name='getRole' and count(parameter)=0]"
			[Register ("getRole", "()I", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()I";
				try {
					// InvokeVirtualInt32Method returns the int itself, with no reference to
					// release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds the slash-separated JNI class name to this managed type; the getters, constructor,
		/// class_ref and threshold properties all read this one table, and as a static readonly
		/// field it is set during type initialization, before any of them run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/group/TIMGroupDetailInfo", typeof (TIMGroupDetailInfo));
	}
}
