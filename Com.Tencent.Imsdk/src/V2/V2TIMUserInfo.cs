/*
 * Binds a Java user-info class and exposes user ID, nickname and face URL as read-only managed
 * properties, with the matching setters kept protected. Managed reads and writes go through the
 * static _members, which invokes Java methods by name and signature on this instance's handle.
 * Java can also call back into managed overrides through the cached cb_ delegates and n_ methods,
 * which look up the wrapper and call the virtual member. V2TIMUserFullInfo derives from this class
 * and adds its own members.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Imsdk.V2 {
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMUserInfo", DoNotGenerateAcw=true)]
	public class V2TIMUserInfo : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; it holds the JNI class binding and caches method IDs for all
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMUserInfo", typeof (V2TIMUserInfo));

		/// <summary>
		/// Hides Java.Lang.Object's class_ref, so code in this assembly gets this Java class's
		/// handle.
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
		/// The runtime compares these with the instance's actual type to tell this exact bound type
		/// apart from a managed subclass when it dispatches virtual Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over by GetObject; transfer
		/// decides whether the wrapper owns the given reference.
		/// </summary>
		protected V2TIMUserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMUserInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java peer for the instance's runtime type, which lets managed subclasses
			// get their own peer class, then takes over the resulting local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created lazily and reused, so registering the Java callback always gets the same
		/// delegate.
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
		/// Reached when Java calls getFaceUrl on a managed subclass. It reads the virtual property,
		/// so an override supplies the value, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side; writing goes through the protected SetBaseFaceUrl here or
		/// the public SetFaceUrl in V2TIMUserFullInfo.
		/// </summary>
		public virtual unsafe string FaceUrl {
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NickName);
		}
#pragma warning restore 0169

		public virtual unsafe string NickName {
			[Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected, so only subclasses can call it. The Java string made for the call is released
		/// in finally, whether the call succeeds or throws.
		/// </summary>
		[Register ("setBaseFaceUrl", "(Ljava/lang/String;)V", "GetSetBaseFaceUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetBaseFaceUrl (string faceUrl)
		{
			const string __id = "setBaseFaceUrl.(Ljava/lang/String;)V";
			IntPtr native_faceUrl = JNIEnv.NewString (faceUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_faceUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_faceUrl);
			}
		}

		static Delegate cb_setBaseFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBaseFaceUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBaseFaceUrl_Ljava_lang_String_ == null)
				cb_setBaseFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBaseFaceUrl_Ljava_lang_String_);
			return cb_setBaseFaceUrl_Ljava_lang_String_;
		}

		static void n_SetBaseFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceUrl)
		{
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string faceUrl = JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseFaceUrl (faceUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds setNickName with a capital N, and is distinct from the public SetNickname that
		/// V2TIMUserFullInfo binds to setNickname.
		/// </summary>
		[Register ("setNickName", "(Ljava/lang/String;)V", "GetSetNickName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetNickName (string nickName)
		{
			const string __id = "setNickName.(Ljava/lang/String;)V";
			IntPtr native_nickName = JNIEnv.NewString (nickName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nickName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickName);
			}
		}

		static Delegate cb_setNickName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNickName_Ljava_lang_String_Handler ()
		{
			if (cb_setNickName_Ljava_lang_String_ == null)
				cb_setNickName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNickName_Ljava_lang_String_);
			return cb_setNickName_Ljava_lang_String_;
		}

		static void n_SetNickName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nickName)
		{
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string nickName = JNIEnv.GetString (native_nickName, JniHandleOwnership.DoNotTransfer);
			__this.SetNickName (nickName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected like the other setters here, so UserID stays read-only to outside callers.
		/// </summary>
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetUserID (string userID)
		{
			const string __id = "setUserID.(Ljava/lang/String;)V";
			IntPtr native_userID = JNIEnv.NewString (userID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
			}
		}

		static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java keeps ownership of the incoming string, so it is read with DoNotTransfer before the
		/// virtual SetUserID is called, letting a subclass override take effect.
		/// </summary>
		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
		{
			V2TIMUserInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userID = JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.SetUserID (userID);
		}
#pragma warning restore 0169
	}
}
