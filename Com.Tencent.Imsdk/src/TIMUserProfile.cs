/*
 * Exposes a Java user-profile object to C# as a managed wrapper; its properties and methods
 * forward each call over JNI to the matching Java getter or setter, and its string constants name
 * profile fields, including a prefix for custom fields. Every forwarding member looks up its Java
 * method in the shared static _members cache by a "name.signature" key, passes arguments in a
 * stack-allocated JniArgumentValue array, and turns the returned JNI reference into a .NET string,
 * number or dictionary. Calls also run the other way: each virtual member is paired with a lazily
 * created delegate and an n_ callback. When a managed subclass overrides a member, Java enters
 * through that callback, which finds the managed object for the incoming handle and runs the
 * override. Instances come from the public constructor, which creates a new Java object, or from
 * the protected handle constructor, which wraps one that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMUserProfile", DoNotGenerateAcw=true)]
	public class TIMUserProfile : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_ALLOWTYPE']"
		[Register ("TIM_PROFILE_TYPE_KEY_ALLOWTYPE")]
		public const string TimProfileTypeKeyAllowtype = (string) "Tag_Profile_IM_AllowType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_BIRTHDAY']"
		[Register ("TIM_PROFILE_TYPE_KEY_BIRTHDAY")]
		public const string TimProfileTypeKeyBirthday = (string) "Tag_Profile_IM_BirthDay";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_CUSTOM_PREFIX']"
		[Register ("TIM_PROFILE_TYPE_KEY_CUSTOM_PREFIX")]
		public const string TimProfileTypeKeyCustomPrefix = (string) "Tag_Profile_Custom_";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_FACEURL']"
		[Register ("TIM_PROFILE_TYPE_KEY_FACEURL")]
		public const string TimProfileTypeKeyFaceurl = (string) "Tag_Profile_IM_Image";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_GENDER']"
		[Register ("TIM_PROFILE_TYPE_KEY_GENDER")]
		public const string TimProfileTypeKeyGender = (string) "Tag_Profile_IM_Gender";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_LANGUAGE']"
		[Register ("TIM_PROFILE_TYPE_KEY_LANGUAGE")]
		public const string TimProfileTypeKeyLanguage = (string) "Tag_Profile_IM_Language";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_LEVEL']"
		[Register ("TIM_PROFILE_TYPE_KEY_LEVEL")]
		public const string TimProfileTypeKeyLevel = (string) "Tag_Profile_IM_Level";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_LOCATION']"
		[Register ("TIM_PROFILE_TYPE_KEY_LOCATION")]
		public const string TimProfileTypeKeyLocation = (string) "Tag_Profile_IM_Location";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_NICK']"
		[Register ("TIM_PROFILE_TYPE_KEY_NICK")]
		public const string TimProfileTypeKeyNick = (string) "Tag_Profile_IM_Nick";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_ROLE']"
		[Register ("TIM_PROFILE_TYPE_KEY_ROLE")]
		public const string TimProfileTypeKeyRole = (string) "Tag_Profile_IM_Role";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/field[@name='TIM_PROFILE_TYPE_KEY_SELFSIGNATURE']"
		[Register ("TIM_PROFILE_TYPE_KEY_SELFSIGNATURE")]
		public const string TimProfileTypeKeySelfsignature = (string) "Tag_Profile_IM_SelfSignature";

		/// <summary>
		/// One cache per type, shared by all instances, that binds the Java class path to this
		/// managed type; each member below resolves its Java method ID through it by the __id key,
		/// so the class path here must match the Java class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMUserProfile", typeof (TIMUserProfile));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cache, so every caller works with a
		/// single class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this type's member cache, so calls made through the base
		/// Java.Lang.Object resolve against this Java class and not the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object compares against this class handle and ThresholdType when it decides how
		/// to dispatch calls; both must describe this same Java/managed pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the pair above; it comes from the typeof argument passed to _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base whether
		/// this wrapper takes over the handle's reference or leaves it with the caller. The body is
		/// empty because the base constructor does all the setup.
		/// </summary>
		protected TIMUserProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, null until the first request; each cb_ field below follows the
		/// same pattern for its own member.
		/// </summary>
		static Delegate? cb_getAllowType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AllowType, and called when a managed subclass's Java
		/// peer registers its native methods. The delegate is built once and reused, so repeat
		/// registrations do not allocate again.
		/// </summary>
		static Delegate GetGetAllowTypeHandler ()
		{
			if (cb_getAllowType == null)
				cb_getAllowType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllowType);
			return cb_getAllowType;
		}

		/// <summary>
		/// Entry point for Java calling getAllowType on a managed subclass: jnienv is the JNI
		/// environment and native__this the Java object that received the call.
		/// </summary>
		static IntPtr n_GetAllowType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI call frame; the
			// wrapper must not free it. The lookup returns the managed object already tied to that
			// Java peer, so an override of AllowType runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a jstring, so the managed result is turned into a new local reference,
			// which is handed back to Java as the return value.
			return JNIEnv.NewString (__this.AllowType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it; the n_ callback above routes Java callers to that
		/// override.
		/// </summary>
		public virtual unsafe string AllowType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getAllowType' and count(parameter)=0]"
			[Register ("getAllowType", "()Ljava/lang/String;", "GetGetAllowTypeHandler")]
			get {
				// The key joins the Java method name with its JNI descriptor;
				// "()Ljava/lang/String;" means no arguments and a String result. It must match the
				// Java method exactly, or the lookup in _members fails at run time.
				const string __id = "getAllowType.()Ljava/lang/String;";
				// Passes null for the argument array because the method takes no parameters; the
				// result is a local object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the local reference after copying the
				// text, so repeated reads do not fill the JNI local reference table. The ! only
				// quiets the nullable warning and checks nothing, so a null Java string comes back
				// as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getBirthday;
#pragma warning disable 0169
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// Same callback pattern as n_GetAllowType, but a Java long needs no marshalling and is
		/// returned as is.
		/// </summary>
		static long n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Birthday;
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "()J" marks a Java long, which maps directly to a C# long, so no
		/// reference handling is needed.
		/// </summary>
		public virtual unsafe long Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()J", "GetGetBirthdayHandler")]
			get {
				const string __id = "getBirthday.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
			return cb_getCustomInfo;
		}

		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary into a local reference to a Java Map so a subclass
			// override can answer a Java caller.
			return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java Map of custom fields with string keys and byte array values; the
		/// meaning of the bytes is left to the caller.
		/// </summary>
		public virtual unsafe IDictionary<string, byte[]> CustomInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getCustomInfo' and count(parameter)=0]"
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			get {
				const string __id = "getCustomInfo.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the local reference and wraps the Java Map as
				// an IDictionary, so reads and writes go to the Java map rather than to a copy
				// made here.
				return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCustomInfoUint;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoUintHandler ()
		{
			if (cb_getCustomInfoUint == null)
				cb_getCustomInfoUint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfoUint);
			return cb_getCustomInfoUint;
		}

		static IntPtr n_GetCustomInfoUint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshalling as n_GetCustomInfo, but the values are boxed Java Long objects.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Long>.ToLocalJniHandle (__this.CustomInfoUint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Values stay as Java.Lang.Long wrappers instead of C# long, because a Java Map can hold
		/// only objects.
		/// </summary>
		public virtual unsafe IDictionary<string, global::Java.Lang.Long> CustomInfoUint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getCustomInfoUint' and count(parameter)=0]"
			[Register ("getCustomInfoUint", "()Ljava/util/Map;", "GetGetCustomInfoUintHandler")]
			get {
				const string __id = "getCustomInfoUint.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As in CustomInfo, the returned dictionary wraps the Java Map and takes over its
				// local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFaceUrl;
#pragma warning disable 0169
		static Delegate GetGetFaceUrlHandler ()
		{
			if (cb_getFaceUrl == null)
				cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceUrl);
			return cb_getFaceUrl;
		}

		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FaceUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern as AllowType: a no-argument call whose String result is copied and
		/// its local reference freed.
		/// </summary>
		public virtual unsafe string FaceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getFaceUrl' and count(parameter)=0]"
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// A Java int, "I" in the descriptor, maps to a C# int and is returned without conversion.
		/// </summary>
		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gender;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter returns the raw int; this wrapper gives no meaning to particular values.
		/// </summary>
		public virtual unsafe int Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getGender' and count(parameter)=0]"
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				const string __id = "getGender.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		static Delegate? cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifier_Ljava_lang_String_ == null)
				cb_setIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentifier_Ljava_lang_String_);
			return cb_setIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setIdentifier on a managed subclass and forwards the value to its
		/// Identifier setter.
		/// </summary>
		static void n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the string reference is owned by the Java caller's frame;
			// freeing it here would break the caller.
			string? identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives as null and is passed on unchanged; the ! only suppresses
			// the nullable warning.
			__this.Identifier = identifier!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only property here with both a getter and a setter; each half has its own Register
		/// attribute, callback and cb_ field.
		/// </summary>
		public virtual unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='setIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIdentifier", "(Ljava/lang/String;)V", "GetSetIdentifier_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIdentifier.(Ljava/lang/String;)V";
				// Copies the .NET string into a new Java string; this local reference must be
				// freed by hand because the JNI call does not take it over.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally frees the local reference even if the Java setter throws, so the
				// failure does not leak entries in the local reference table.
				try {
					// One slot holds the single argument; stackalloc keeps it off the heap, and it
					// only lives until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string once the call is done; the Java object holds
					// its own reference if it keeps the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLanguage);
			return cb_getLanguage;
		}

		static long n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Language;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read as a Java long through "()J"; this wrapper offers no setter for it.
		/// </summary>
		public virtual unsafe long Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getLanguage' and count(parameter)=0]"
			[Register ("getLanguage", "()J", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLevel);
			return cb_getLevel;
		}

		static long n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Level;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter reads a long ("()J"), but SetLevel sends an int ("(I)V"); for example,
		/// SetLevel(5) passes the jint 5, and Level then returns 5 widened to a long.
		/// </summary>
		public virtual unsafe long Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getLevel' and count(parameter)=0]"
			[Register ("getLevel", "()J", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Location);
		}
#pragma warning restore 0169

		public virtual unsafe string Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getNickName;
#pragma warning disable 0169
		static Delegate GetGetNickNameHandler ()
		{
			if (cb_getNickName == null)
				cb_getNickName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNickName);
			return cb_getNickName;
		}

		static IntPtr n_GetNickName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NickName);
		}
#pragma warning restore 0169

		public virtual unsafe string NickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getNickName' and count(parameter)=0]"
			[Register ("getNickName", "()Ljava/lang/String;", "GetGetNickNameHandler")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRole);
			return cb_getRole;
		}

		static long n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Role;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same split as Level: read as a long here, written as an int through SetRole.
		/// </summary>
		public virtual unsafe long Role {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getRole' and count(parameter)=0]"
			[Register ("getRole", "()J", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSelfSignature;
#pragma warning disable 0169
		static Delegate GetGetSelfSignatureHandler ()
		{
			if (cb_getSelfSignature == null)
				cb_getSelfSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelfSignature);
			return cb_getSelfSignature;
		}

		static IntPtr n_GetSelfSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SelfSignature);
		}
#pragma warning restore 0169

		public virtual unsafe string SelfSignature {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='getSelfSignature' and count(parameter)=0]"
			[Register ("getSelfSignature", "()Ljava/lang/String;", "GetGetSelfSignatureHandler")]
			get {
				const string __id = "getSelfSignature.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		/// <summary>
		/// Java hands the int straight over, so no conversion is needed before the managed SetLevel
		/// runs.
		/// </summary>
		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a managed subclass handles Java's call.
			__this.SetLevel (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
		public virtual unsafe void SetLevel (int level)
		{
			// The descriptor "(I)V" means one int argument and no return value.
			const string __id = "setLevel.(I)V";
			// One argument slot on the stack; an int is passed by value, so nothing needs freeing
			// afterward, unlike the string setter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// A void call: any Java exception is surfaced by the interop call, and nothing is
			// returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setRole_I;
#pragma warning disable 0169
		static Delegate GetSetRole_IHandler ()
		{
			if (cb_setRole_I == null)
				cb_setRole_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRole_I);
			return cb_setRole_I;
		}

		static void n_SetRole_I (IntPtr jnienv, IntPtr native__this, int role)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRole (role);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/method[@name='setRole' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRole", "(I)V", "GetSetRole_IHandler")]
		public virtual unsafe void SetRole (int role)
		{
			// Same shape as SetLevel: one int argument, no result.
			const string __id = "setRole.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (role);
			// Sends the role to Java; a value set here is read back through the long Role getter.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUserProfile']/constructor[@name='TIMUserProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMUserProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call left no handle, so a handle is already present only when one was
			// attached before this body ran; the check skips creation and avoids a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(TIMUserProfile), so a managed subclass creates an
				// instance of its own Java peer class; the "()V" descriptor picks the no-argument
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the new local reference from StartCreateInstance and binds this
				// wrapper to the Java object before the constructor finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation once the handle is bound, so code that runs during Java
				// construction can already map the Java object back to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
