/*
 * Binds a Java group-member object as a managed peer with five read-only string properties (face
 * URL, friend remark, name card, nick name, user ID) and four protected methods. Each of those
 * methods passes one string to a Java setter of the same name. Every getter and setter crosses JNI
 * through the static _members table, calling virtually so that overrides take effect. In the other
 * direction, each handler getter builds and caches a delegate once; Java calls that delegate when
 * a managed subclass overrides the method, and it finds the peer from the handle and forwards the
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupMemberInfo", DoNotGenerateAcw=true)]
	public class V2TIMGroupMemberInfo : global::Java.Lang.Object {

		/// <summary>
		/// Each cb_ field here stays null until its GetXxxHandler runs, and from then on it holds
		/// the one delegate returned for that Java method.
		/// </summary>
		static Delegate cb_getFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetFaceUrlHandler ()
		{
			if (cb_getFaceUrl == null)
				cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceUrl);
			return cb_getFaceUrl;
		}

		/// <summary>
		/// The Java-to-managed entry for getFaceUrl receives the JNI environment and the Java this,
		/// and with DoNotTransfer it leaves the caller's reference alone.
		/// </summary>
		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is a new local Java string built from the managed FaceUrl, and it is
			// handed to Java as the return value.
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		static Delegate cb_getFriendRemark;
#pragma warning disable 0169
		static Delegate GetGetFriendRemarkHandler ()
		{
			if (cb_getFriendRemark == null)
				cb_getFriendRemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendRemark);
			return cb_getFriendRemark;
		}

		static IntPtr n_GetFriendRemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as FaceUrl: the string value of the FriendRemark property, which may
			// come from an override, is returned to Java as a new local reference.
			return JNIEnv.NewString (__this.FriendRemark);
		}
#pragma warning restore 0169

		static Delegate cb_getNameCard;
#pragma warning disable 0169
		static Delegate GetGetNameCardHandler ()
		{
			if (cb_getNameCard == null)
				cb_getNameCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNameCard);
			return cb_getNameCard;
		}

		static IntPtr n_GetNameCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading NameCard through the virtual property means a managed subclass's value, not
			// the base Java value, is what Java receives.
			return JNIEnv.NewString (__this.NameCard);
		}
#pragma warning restore 0169

		static Delegate cb_getNickName;
#pragma warning disable 0169
		static Delegate GetGetNickNameHandler ()
		{
			if (cb_getNickName == null)
				cb_getNickName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNickName);
			return cb_getNickName;
		}

		static IntPtr n_GetNickName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NickName);
		}
#pragma warning restore 0169

		static Delegate cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This UserID callback is registered for this class's getUserID; the change-info and
			// full-info classes keep their own separate cached delegates.
			return JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for setMsgSenderFaceUrl, which takes a Java string and returns
		/// nothing, hence the Action signature with three IntPtr arguments.
		/// </summary>
		static Delegate cb_setMsgSenderFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMsgSenderFaceUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgSenderFaceUrl_Ljava_lang_String_ == null)
				cb_setMsgSenderFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgSenderFaceUrl_Ljava_lang_String_);
			return cb_setMsgSenderFaceUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: the third pointer is the Java string argument, which is borrowed
		/// rather than owned.
		/// </summary>
		static void n_SetMsgSenderFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_senderFaceUrl)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the string but leaves deleting the reference to
			// the Java caller.
			string senderFaceUrl = JNIEnv.GetString (native_senderFaceUrl, JniHandleOwnership.DoNotTransfer);
			// The call goes to the protected virtual method, so a managed subclass override is the
			// code that runs.
			__this.SetMsgSenderFaceUrl (senderFaceUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setMsgSenderNameCard_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMsgSenderNameCard_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgSenderNameCard_Ljava_lang_String_ == null)
				cb_setMsgSenderNameCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgSenderNameCard_Ljava_lang_String_);
			return cb_setMsgSenderNameCard_Ljava_lang_String_;
		}

		static void n_SetMsgSenderNameCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_senderGroupNameCard)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string senderGroupNameCard = JNIEnv.GetString (native_senderGroupNameCard, JniHandleOwnership.DoNotTransfer);
			// The parameter name says group name card, but the value is forwarded unchanged to
			// SetMsgSenderNameCard.
			__this.SetMsgSenderNameCard (senderGroupNameCard);
		}
#pragma warning restore 0169

		static Delegate cb_setMsgSenderNickName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMsgSenderNickName_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgSenderNickName_Ljava_lang_String_ == null)
				cb_setMsgSenderNickName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgSenderNickName_Ljava_lang_String_);
			return cb_setMsgSenderNickName_Ljava_lang_String_;
		}

		static void n_SetMsgSenderNickName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_senderNickName)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string senderNickName = JNIEnv.GetString (native_senderNickName, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed Java string and dispatches to SetMsgSenderNickName in the same
			// way as the other sender setters.
			__this.SetMsgSenderNickName (senderNickName);
		}
#pragma warning restore 0169

		static Delegate cb_setMsgSenderUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMsgSenderUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgSenderUserID_Ljava_lang_String_ == null)
				cb_setMsgSenderUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgSenderUserID_Ljava_lang_String_);
			return cb_setMsgSenderUserID_Ljava_lang_String_;
		}

		static void n_SetMsgSenderUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_senderUserID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupMemberInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string senderUserID = JNIEnv.GetString (native_senderUserID, JniHandleOwnership.DoNotTransfer);
			// This is the last of the four sender-setter callbacks, and each of them only converts
			// the argument and forwards it.
			__this.SetMsgSenderUserID (senderUserID);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/constructor[@name='V2TIMGroupMemberInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupMemberInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the peer is already bound, so this constructor must
			// not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance uses the runtime type, so that for a managed subclass it
				// creates the matching Java type, and it returns a local reference.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// SetHandle takes over the local reference before FinishCreateInstance, which
				// needs the bound handle to run the ()V constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Gives other code in this assembly the JNI class handle for this Java type, read from the
		/// _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base-class machinery use this class's member table
		/// for its lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the runtime which Java class and managed
		/// type this binding level covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example when a returned object is
		/// wrapped; no new Java object is made.
		/// </summary>
		protected V2TIMGroupMemberInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string FaceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Calls getFaceUrl virtually and converts the returned local reference into a
					// managed string, releasing that reference (TransferLocalRef).
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string FriendRemark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='getFriendRemark' and count(parameter)=0]"
			[Register ("getFriendRemark", "()Ljava/lang/String;", "GetGetFriendRemarkHandler")]
			get {
				const string __id = "getFriendRemark.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each string getter repeats this shape; only the key changes, and it must
					// match the Java method name and signature exactly.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string NameCard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='getNameCard' and count(parameter)=0]"
			[Register ("getNameCard", "()Ljava/lang/String;", "GetGetNameCardHandler")]
			get {
				const string __id = "getNameCard.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string NickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='getNickName' and count(parameter)=0]"
			[Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='getUserID' and count(parameter)=0]"
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The base UserID is declared virtual, so subclasses can replace how it is
					// read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='setMsgSenderFaceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMsgSenderFaceUrl", "(Ljava/lang/String;)V", "GetSetMsgSenderFaceUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetMsgSenderFaceUrl (string senderFaceUrl)
		{
			const string __id = "setMsgSenderFaceUrl.(Ljava/lang/String;)V";
			// Made before the try, so the finally block can always delete the local reference.
			IntPtr native_senderFaceUrl = JNIEnv.NewString (senderFaceUrl);
			try {
				// One stack-allocated argument slot matches the single String parameter in the
				// (Ljava/lang/String;)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_senderFaceUrl);
				// A virtual void call: a Java-side override of setMsgSenderFaceUrl runs if one
				// exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freeing the reference in finally keeps it from leaking when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_senderFaceUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='setMsgSenderNameCard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMsgSenderNameCard", "(Ljava/lang/String;)V", "GetSetMsgSenderNameCard_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetMsgSenderNameCard (string senderGroupNameCard)
		{
			const string __id = "setMsgSenderNameCard.(Ljava/lang/String;)V";
			IntPtr native_senderGroupNameCard = JNIEnv.NewString (senderGroupNameCard);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_senderGroupNameCard);
				// The same pattern carries the name-card string; the local reference is released
				// after the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_senderGroupNameCard);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='setMsgSenderNickName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMsgSenderNickName", "(Ljava/lang/String;)V", "GetSetMsgSenderNickName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetMsgSenderNickName (string senderNickName)
		{
			const string __id = "setMsgSenderNickName.(Ljava/lang/String;)V";
			IntPtr native_senderNickName = JNIEnv.NewString (senderNickName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_senderNickName);
				// The nick-name value goes to Java through the same one-slot argument buffer and
				// virtual void invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_senderNickName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupMemberInfo']/method[@name='setMsgSenderUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMsgSenderUserID", "(Ljava/lang/String;)V", "GetSetMsgSenderUserID_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetMsgSenderUserID (string senderUserID)
		{
			const string __id = "setMsgSenderUserID.(Ljava/lang/String;)V";
			IntPtr native_senderUserID = JNIEnv.NewString (senderUserID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_senderUserID);
				// SetMsgSenderUserID, like the other three sender setters, is protected, so it can
				// be reached only from this class, its subclasses and the Java callback above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_senderUserID);
			}
		}

		/// <summary>
		/// Member lookup table for this Java class; every getter, setter and the constructor above
		/// resolve their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupMemberInfo", typeof (V2TIMGroupMemberInfo));
	}
}
