/*
 * Wraps a Java user-profile class so managed code can read and write allow type, gender,
 * self-signature and a map of string keys to byte arrays, on top of the fields inherited from
 * V2TIMUserInfo. Managed calls go through the shared static _members, which looks up each Java
 * method by name and JNI signature and invokes it on this instance's handle. Calls coming from
 * Java travel the other way: a cached cb_ delegate reaches an n_ method, which finds the managed
 * wrapper and calls the virtual member, so managed overrides run. An instance needs a Java handle,
 * from either constructor, before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Tencent.Imsdk.V2;
using Com.Tencent.Imsdk;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting an Android callable wrapper for this
	/// type, because the named Java class already exists and is only bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMUserFullInfo", DoNotGenerateAcw=true)]
	public class V2TIMUserFullInfo : V2TIMUserInfo {

		/// <summary>
		/// These six constants copy Java static fields with the registered names. AllowType and
		/// Gender take plain ints, and nothing in this class checks a value against them.
		/// </summary>
		[Register ("V2TIM_FRIEND_ALLOW_ANY")]
		public const int V2timFriendAllowAny = (int) 0;

		[Register ("V2TIM_FRIEND_DENY_ANY")]
		public const int V2timFriendDenyAny = (int) 2;

		[Register ("V2TIM_FRIEND_NEED_CONFIRM")]
		public const int V2timFriendNeedConfirm = (int) 1;

		[Register ("V2TIM_GENDER_FEMALE")]
		public const int V2timGenderFemale = (int) 2;

		[Register ("V2TIM_GENDER_MALE")]
		public const int V2timGenderMale = (int) 1;

		[Register ("V2TIM_GENDER_UNKNOWN")]
		public const int V2timGenderUnknown = (int) 0;

		/// <summary>
		/// All member lookups and invocations in this class go through this one static instance,
		/// which is bound to the Java class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMUserFullInfo", typeof (V2TIMUserFullInfo));

		/// <summary>
		/// `new` hides the base class's class_ref, so code in this assembly gets the JNI class
		/// handle of this subclass rather than of V2TIMUserInfo.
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
		/// The runtime compares ThresholdClass and ThresholdType with an instance's actual type to
		/// tell this bound type apart from a managed subclass, and it chooses how a virtual Java
		/// method is dispatched from that.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is surfaced to managed code, for example by GetObject
		/// in the n_ callbacks. The transfer argument says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected V2TIMUserFullInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe V2TIMUserFullInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle can already be set if this object is being built on behalf of an existing
			// Java instance; in that case creating a second Java object would orphan it, so the
			// constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(V2TIMUserFullInfo) lets a managed
			// subclass be created as its own Java peer class, not as the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it.
			// FinishCreateInstance runs after this so that the handle is already set when the Java
			// constructor completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Each cb_ field caches one delegate. It is created on first request and reused for every
		/// later registration, so the runtime never wraps the same n_ method twice.
		/// </summary>
		static Delegate cb_getAllowType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AllowType names this method as its connector, and the runtime
		/// calls it when a managed subclass overrides the property and Java needs a native entry
		/// point.
		/// </summary>
		static Delegate GetGetAllowTypeHandler ()
		{
			if (cb_getAllowType == null)
				cb_getAllowType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllowType);
			return cb_getAllowType;
		}

		/// <summary>
		/// This is the Java-to-managed path. It looks up the wrapper without taking ownership,
		/// because the reference belongs to the JNI caller, then reads the virtual property so that
		/// an override is what answers.
		/// </summary>
		static int n_GetAllowType (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowType;
		}
#pragma warning restore 0169

		static Delegate cb_setAllowType_I;
#pragma warning disable 0169
		static Delegate GetSetAllowType_IHandler ()
		{
			if (cb_setAllowType_I == null)
				cb_setAllowType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAllowType_I);
			return cb_setAllowType_I;
		}

		static void n_SetAllowType_I (IntPtr jnienv, IntPtr native__this, int allowType)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowType = allowType;
		}
#pragma warning restore 0169

		static Delegate cb_getCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomInfo);
			return cb_getCustomInfo;
		}

		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a new local reference that is returned to Java
			// as the method's result.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomInfo_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetCustomInfo_Ljava_util_HashMap_Handler ()
		{
			if (cb_setCustomInfo_Ljava_util_HashMap_ == null)
				cb_setCustomInfo_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomInfo_Ljava_util_HashMap_);
			return cb_setCustomInfo_Ljava_util_HashMap_;
		}

		static void n_SetCustomInfo_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customHashMap)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's map reference alone; the wrapped dictionary is
			// then passed on to the virtual setter.
			IDictionary<string, byte[]> customHashMap = JavaDictionary<string, byte[]>.FromJniHandle (native_customHashMap, JniHandleOwnership.DoNotTransfer);
			__this.CustomInfo = customHashMap;
		}
#pragma warning restore 0169

		static Delegate cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGender);
			return cb_getGender;
		}

		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gender;
		}
#pragma warning restore 0169

		static Delegate cb_setGender_I;
#pragma warning disable 0169
		static Delegate GetSetGender_IHandler ()
		{
			if (cb_setGender_I == null)
				cb_setGender_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGender_I);
			return cb_setGender_I;
		}

		static void n_SetGender_I (IntPtr jnienv, IntPtr native__this, int gender)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gender = gender;
		}
#pragma warning restore 0169

		static Delegate cb_getSelfSignature;
#pragma warning disable 0169
		static Delegate GetGetSelfSignatureHandler ()
		{
			if (cb_getSelfSignature == null)
				cb_getSelfSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelfSignature);
			return cb_getSelfSignature;
		}

		static IntPtr n_GetSelfSignature (IntPtr jnienv, IntPtr native__this)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString makes a Java string local reference that becomes the return value
			// handed back to Java.
			return JNIEnv.NewString (__this.SelfSignature);
		}
#pragma warning restore 0169

		static Delegate cb_setSelfSignature_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelfSignature_Ljava_lang_String_Handler ()
		{
			if (cb_setSelfSignature_Ljava_lang_String_ == null)
				cb_setSelfSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelfSignature_Ljava_lang_String_);
			return cb_setSelfSignature_Ljava_lang_String_;
		}

		static void n_SetSelfSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selfSignature)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of the Java string, so it is read with DoNotTransfer and
			// not released here.
			string selfSignature = JNIEnv.GetString (native_selfSignature, JniHandleOwnership.DoNotTransfer);
			__this.SelfSignature = selfSignature;
		}
#pragma warning restore 0169

		static Delegate cb_setFaceUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFaceUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setFaceUrl_Ljava_lang_String_ == null)
				cb_setFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFaceUrl_Ljava_lang_String_);
			return cb_setFaceUrl_Ljava_lang_String_;
		}

		static void n_SetFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceUrl)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string faceUrl = JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
			// This type has no FaceUrl setter; it routes to the virtual SetFaceUrl method, while
			// reads go through the inherited FaceUrl property.
			__this.SetFaceUrl (faceUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setNickname_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNickname_Ljava_lang_String_Handler ()
		{
			if (cb_setNickname_Ljava_lang_String_ == null)
				cb_setNickname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNickname_Ljava_lang_String_);
			return cb_setNickname_Ljava_lang_String_;
		}

		static void n_SetNickname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nickname)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string nickname = JNIEnv.GetString (native_nickname, JniHandleOwnership.DoNotTransfer);
			__this.SetNickname (nickname);
		}
#pragma warning restore 0169

		static Delegate cb_setTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_;
#pragma warning disable 0169
		static Delegate GetSetTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_Handler ()
		{
			if (cb_setTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_ == null)
				cb_setTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_);
			return cb_setTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_;
		}

		static void n_SetTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timUserProfile)
		{
			V2TIMUserFullInfo __this = global::Java.Lang.Object.GetObject<V2TIMUserFullInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This overload takes no jnienv argument. It wraps the profile without taking
			// ownership, and it can yield null when Java passes a null reference.
			TIMUserProfile timUserProfile = global::Java.Lang.Object.GetObject<TIMUserProfile> (native_timUserProfile, JniHandleOwnership.DoNotTransfer);
			__this.SetTIMUserProfile (timUserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// The value passes unchanged to the Java getter and setter, so any int is accepted here,
		/// including ones outside 0 to 2.
		/// </summary>
		public virtual unsafe int AllowType {
			[Register ("getAllowType", "()I", "GetGetAllowTypeHandler")]
			get {
				const string __id = "getAllowType.()I";
				// The id string is the Java method name and JNI signature joined by a dot, and
				// _members uses it to find and cache the method ID.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setAllowType", "(I)V", "GetSetAllowType_IHandler")]
			set {
				const string __id = "setAllowType.(I)V";

				// A single JNI argument slot on the stack is enough; the int is copied into it by
				// value, so nothing needs to be released afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Crosses as java.util.HashMap. Each read calls Java again and builds a fresh dictionary
		/// wrapper, so the returned object is not cached.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
			[Register ("getCustomInfo", "()Ljava/util/HashMap;", "GetGetCustomInfoHandler")]
			get {
				const string __id = "getCustomInfo.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the dictionary wrapper take over the local reference that
				// the Java call returned.
				return JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomInfo", "(Ljava/util/HashMap;)V", "GetSetCustomInfo_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setCustomInfo.(Ljava/util/HashMap;)V";
				// ToLocalJniHandle creates a local reference for the argument. The finally block
				// releases it even when the Java call throws, so local references cannot build up
				// across repeated sets.
				IntPtr native_customHashMap = JavaDictionary<string, byte[]>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_customHashMap);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_customHashMap);
					// Keeps the managed dictionary reachable until the Java call has returned, so
					// it cannot be collected while Java is still using its handle.
					GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int Gender {
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				const string __id = "getGender.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setGender", "(I)V", "GetSetGender_IHandler")]
			set {
				const string __id = "setGender.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// On each read the Java string comes back as a local reference, which GetString takes
		/// over, turns into a managed string and then releases.
		/// </summary>
		public virtual unsafe string SelfSignature {
			[Register ("getSelfSignature", "()Ljava/lang/String;", "GetGetSelfSignatureHandler")]
			get {
				const string __id = "getSelfSignature.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelfSignature", "(Ljava/lang/String;)V", "GetSetSelfSignature_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelfSignature.(Ljava/lang/String;)V";
				// A new Java string is made for every set and deleted in finally, after the call
				// or after an exception.
				IntPtr native_selfSignature = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_selfSignature);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_selfSignature);
				}
			}
		}

		/// <summary>
		/// This is public and virtual, and Java calls it back through
		/// GetSetFaceUrl_Ljava_lang_String_Handler, so an override in a managed subclass replaces
		/// the Java behaviour.
		/// </summary>
		[Register ("setFaceUrl", "(Ljava/lang/String;)V", "GetSetFaceUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFaceUrl (string faceUrl)
		{
			const string __id = "setFaceUrl.(Ljava/lang/String;)V";
			IntPtr native_faceUrl = JNIEnv.NewString (faceUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_faceUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_faceUrl);
			}
		}

		/// <summary>
		/// Binds Java setNickname with a lower-case n. This is a different method from the base
		/// class's protected SetNickName, which binds setNickName.
		/// </summary>
		[Register ("setNickname", "(Ljava/lang/String;)V", "GetSetNickname_Ljava_lang_String_Handler")]
		public virtual unsafe void SetNickname (string nickname)
		{
			const string __id = "setNickname.(Ljava/lang/String;)V";
			IntPtr native_nickname = JNIEnv.NewString (nickname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nickname);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nickname);
			}
		}

		/// <summary>
		/// Protected and virtual. Unlike the string setters, it creates no new reference; it passes
		/// the profile's existing handle.
		/// </summary>
		[Register ("setTIMUserProfile", "(Lcom/tencent/imsdk/TIMUserProfile;)V", "GetSetTIMUserProfile_Lcom_tencent_imsdk_TIMUserProfile_Handler")]
		protected virtual unsafe void SetTIMUserProfile (global::Com.Tencent.Imsdk.TIMUserProfile timUserProfile)
		{
			const string __id = "setTIMUserProfile.(Lcom/tencent/imsdk/TIMUserProfile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null profile is sent to Java as a null reference rather than reading Handle on
				// a null object.
				__args [0] = new JniArgumentValue ((timUserProfile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timUserProfile).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the profile wrapper alive until the call ends, so its handle stays valid
				// while Java is using it.
				GC.KeepAlive (timUserProfile);
			}
		}
	}
}
