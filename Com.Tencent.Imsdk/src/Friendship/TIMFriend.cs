/*
 * Exposes a Java friend record (com/tencent/imsdk/friendship/TIMFriend) to managed code as
 * read-only properties: strings such as the identifier, remark and add source, a 64-bit add time,
 * two custom-info maps, a list of group names and a user profile. Each property getter calls the
 * matching Java getter through the shared _members cache and converts the returned JNI local
 * reference into a managed value. In the other direction, each property has a static n_ callback,
 * created lazily by its Get...Handler method, that lets Java reach a managed subclass's override
 * and turns that override's value back into a JNI reference. The three string constants mirror
 * Java static fields registered under their upper-case names.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Friendship
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/friendship/TIMFriend", DoNotGenerateAcw=true)]
	public partial class TIMFriend : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/field[@name='TIM_FRIEND_PROFILE_TYPE_KEY_CUSTOM_PREFIX']"
		[Register ("TIM_FRIEND_PROFILE_TYPE_KEY_CUSTOM_PREFIX")]
		public const string TimFriendProfileTypeKeyCustomPrefix = (string) "Tag_SNS_Custom_";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/field[@name='TIM_FRIEND_PROFILE_TYPE_KEY_GROUP']"
		[Register ("TIM_FRIEND_PROFILE_TYPE_KEY_GROUP")]
		public const string TimFriendProfileTypeKeyGroup = (string) "Tag_SNS_IM_Group";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/field[@name='TIM_FRIEND_PROFILE_TYPE_KEY_REMARK']"
		[Register ("TIM_FRIEND_PROFILE_TYPE_KEY_REMARK")]
		public const string TimFriendProfileTypeKeyRemark = (string) "Tag_SNS_IM_Remark";

		/// <summary>
		/// Shared by all instances, this caches the Java class and the method IDs found through the
		/// "name.signature" strings used below; class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tencent/imsdk/friendship/TIMFriend", typeof (TIMFriend));

		/// <summary>
		/// Raw JNI handle of the Java class itself, for code in the assembly that must pass the
		/// class rather than an instance to JNI.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to, which it uses when the object is really a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a wrapper is needed for an existing Java object, such as a TIMFriend returned
		/// from a Java call; transfer says whether the wrapper takes over javaReference or leaves
		/// it with the caller.
		/// </summary>
		protected TIMFriend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/constructor[@name='TIMFriend' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMFriend () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object is already bound to this wrapper, and
			// creating another would leave it unbound, so the constructor does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains the Java instance for GetType(), which may be a
				// managed subclass, and SetHandle with TransferLocalRef makes this wrapper take
				// over that local reference; SetHandle must run before FinishCreateInstance so
				// that the ()V constructor runs against an object already bound to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static cache for the n_GetAddSource delegate; holding it in a static field keeps the
		/// delegate reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getAddSource;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AddSource getter, so the runtime can fetch the
		/// callback when a managed subclass must answer Java's getAddSource; the delegate is built
		/// on the first call only.
		/// </summary>
		static Delegate GetGetAddSourceHandler ()
		{
			if (cb_getAddSource == null)
				cb_getAddSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddSource);
			return cb_getAddSource;
		}

		/// <summary>
		/// Entry point from Java: GetObject with DoNotTransfer finds the managed wrapper for
		/// native__this without taking over a reference Java still owns, then the virtual AddSource
		/// runs so a subclass override is honoured, and NewString hands the result back as a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetAddSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddSource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getAddSource' and count(parameter)=0]"
		public virtual unsafe string AddSource {
			[Register ("getAddSource", "()Ljava/lang/String;", "GetGetAddSourceHandler")]
			get {
				// The call returns a JNI local reference; TransferLocalRef lets GetString release
				// it after building the managed string, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddSource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAddTime;
#pragma warning disable 0169
		static Delegate GetGetAddTimeHandler ()
		{
			if (cb_getAddTime == null)
				cb_getAddTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAddTime);
			return cb_getAddTime;
		}

		static long n_GetAddTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AddTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getAddTime' and count(parameter)=0]"
		public virtual unsafe long AddTime {
			[Register ("getAddTime", "()J", "GetGetAddTimeHandler")]
			get {
				// Java long (signature J) is 64-bit like C# long, so the value comes back directly
				// with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getAddTime.()J", this, null);
			}
		}

		static Delegate cb_getAddWording;
#pragma warning disable 0169
		static Delegate GetGetAddWordingHandler ()
		{
			if (cb_getAddWording == null)
				cb_getAddWording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddWording);
			return cb_getAddWording;
		}

		static IntPtr n_GetAddWording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AddWording);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getAddWording' and count(parameter)=0]"
		public virtual unsafe string AddWording {
			[Register ("getAddWording", "()Ljava/lang/String;", "GetGetAddWordingHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddWording.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoHandler ()
		{
			if (cb_getCustomInfo == null)
				cb_getCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfo);
			return cb_getCustomInfo;
		}

		static IntPtr n_GetCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary, whose values are byte arrays, into a new JNI local
			// reference that becomes Java's return value for getCustomInfo.
			return JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.CustomInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getCustomInfo' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]> CustomInfo {
			[Register ("getCustomInfo", "()Ljava/util/Map;", "GetGetCustomInfoHandler")]
			get {
				return JavaDictionary<string, byte[]>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomInfo.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCustomInfoUint;
#pragma warning disable 0169
		static Delegate GetGetCustomInfoUintHandler ()
		{
			if (cb_getCustomInfoUint == null)
				cb_getCustomInfoUint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomInfoUint);
			return cb_getCustomInfoUint;
		}

		static IntPtr n_GetCustomInfoUint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are Java.Lang.Long objects rather than C# long because a java.util.Map holds
			// only object values, not primitives.
			return JavaDictionary<string, global::Java.Lang.Long>.ToLocalJniHandle (__this.CustomInfoUint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getCustomInfoUint' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Long> CustomInfoUint {
			[Register ("getCustomInfoUint", "()Ljava/util/Map;", "GetGetCustomInfoUintHandler")]
			get {
				return JavaDictionary<string, global::Java.Lang.Long>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCustomInfoUint.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupNames;
#pragma warning disable 0169
		static Delegate GetGetGroupNamesHandler ()
		{
			if (cb_getGroupNames == null)
				cb_getGroupNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupNames);
			return cb_getGroupNames;
		}

		static IntPtr n_GetGroupNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list of group names is turned into a Java list reference for Java's
			// getGroupNames return.
			return JavaList<string>.ToLocalJniHandle (__this.GroupNames);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getGroupNames' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> GroupNames {
			[Register ("getGroupNames", "()Ljava/util/List;", "GetGetGroupNamesHandler")]
			get {
				return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGroupNames.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getIdentifier' and count(parameter)=0]"
		public virtual unsafe string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemark;
#pragma warning disable 0169
		static Delegate GetGetRemarkHandler ()
		{
			if (cb_getRemark == null)
				cb_getRemark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemark);
			return cb_getRemark;
		}

		static IntPtr n_GetRemark (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Remark);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getRemark' and count(parameter)=0]"
		public virtual unsafe string Remark {
			[Register ("getRemark", "()Ljava/lang/String;", "GetGetRemarkHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRemark.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimUserProfile;
#pragma warning disable 0169
		static Delegate GetGetTimUserProfileHandler ()
		{
			if (cb_getTimUserProfile == null)
				cb_getTimUserProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimUserProfile);
			return cb_getTimUserProfile;
		}

		static IntPtr n_GetTimUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TIMFriend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the profile
			// wrapper.
			return JNIEnv.ToLocalJniHandle (__this.TimUserProfile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.friendship']/class[@name='TIMFriend']/method[@name='getTimUserProfile' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMUserProfile TimUserProfile {
			[Register ("getTimUserProfile", "()Lcom/tencent/imsdk/TIMUserProfile;", "GetGetTimUserProfileHandler")]
			get {
				// GetObject takes over the local reference and returns the managed TIMUserProfile
				// for that Java object; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUserProfile> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTimUserProfile.()Lcom/tencent/imsdk/TIMUserProfile;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
