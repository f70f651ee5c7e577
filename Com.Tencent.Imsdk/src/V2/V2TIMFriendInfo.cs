/*
 * Four Java classes (a friend group, a friend's details, a friend lookup result and a friend
 * operation result) are exposed as managed peer types, so C# code can read, and in places write,
 * their values over JNI. Each type owns one static JniPeerMembers cache. Its properties use that
 * cache to look up Java methods by name and signature, call them on the object's Java handle, and
 * convert strings, lists, maps and nested objects at the boundary. Each Java method also has a
 * lazily cached connector delegate and an n_ callback, so calls made from Java reach a managed
 * override through the virtual property. Instances come either from the public constructor, which
 * creates a new Java object, or from the protected handle constructor, which wraps a Java object
 * that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendGroup']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendGroup", DoNotGenerateAcw=true)]
	public class V2TIMFriendGroup : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle held by the shared _members cache, for code in this assembly that
		/// needs the Java class itself rather than one of its methods.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's own member cache, so calls routed through
		/// the base resolve against the V2TIMFriendGroup Java class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for; the runtime compares them with the object's actual type to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, as GetObject does when no peer is
		/// bound to a handle yet; transfer says whether the new peer takes over the reference or
		/// only borrows it.
		/// </summary>
		protected V2TIMFriendGroup (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendGroup']/constructor[@name='V2TIMFriendGroup' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMFriendGroup ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The runtime's activation path may already have attached a Java object before this
			// body runs; creating a second one would leave the first unbound, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Passing GetType() rather than a fixed class lets a managed subclass get a Java
				// object of its own type; the local reference returned here is adopted by
				// SetHandle before FinishCreateInstance completes the "()V" construction, so the
				// peer is registered by the time Java runs constructor code.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Connector delegate for getFriendCount, built on the first request and reused on every
		/// later one.
		/// </summary>
		static Delegate? cb_getFriendCount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on FriendCount; the runtime calls
		/// it to get the native entry point through which Java reaches a managed override.
		/// </summary>
		static Delegate GetGetFriendCountHandler ()
		{
			if (cb_getFriendCount == null)
				cb_getFriendCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFriendCount);
			return cb_getFriendCount;
		}

		/// <summary>
		/// Java-to-managed callback. It finds the managed peer for the Java object with
		/// DoNotTransfer, because the incoming reference stays owned by the Java caller, then reads
		/// the virtual property so any override runs.
		/// </summary>
		static long n_GetFriendCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java long maps directly onto a C# long, so no reference has to be created or
			// released on the way back.
			return __this.FriendCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java long from getFriendCount; a value of 0 comes back as 0L with no special
		/// case.
		/// </summary>
		public virtual unsafe long FriendCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendGroup']/method[@name='getFriendCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendCount", "()J", "GetGetFriendCountHandler")]
			get {
				// The id joins the Java method name and its JNI descriptor, "()J" meaning no
				// arguments and a long result; _members uses the id to look up and cache the
				// method ID.
				const string __id = "getFriendCount.()J";
				try {

					// A virtual call, so a Java subclass that overrides getFriendCount is honored.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily built, reused connector as above, here for getFriendIDList.
		/// </summary>
		static Delegate? cb_getFriendIDList;
#pragma warning disable 0169
		static Delegate GetGetFriendIDListHandler ()
		{
			if (cb_getFriendIDList == null)
				cb_getFriendIDList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendIDList);
			return cb_getFriendIDList;
		}

		/// <summary>
		/// Java calls this only to reach a managed override of FriendIDList.
		/// </summary>
		static IntPtr n_GetFriendIDList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list into a new local Java reference that is
			// handed to the Java caller along with the result.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FriendIDList);
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of string IDs read from getFriendIDList; it has no setter, so the Java side alone
		/// decides its contents.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? FriendIDList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendGroup']/method[@name='getFriendIDList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendIDList", "()Ljava/util/List;", "GetGetFriendIDListHandler")]
			get {
				// The descriptor "()Ljava/util/List;" must match the Java method exactly, or the
				// method lookup fails at call time.
				const string __id = "getFriendIDList.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the JavaList wrapper,
					// so this getter does not delete it itself.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getName, filled on the first request.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Reaches a managed override of Name from Java, converting in both directions at the
		/// boundary.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendGroup> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a new Java string from the managed value and returns its local
			// reference to the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on this type; the group's name can only be read from the Java object, not set
		/// through this wrapper.
		/// </summary>
		public virtual unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendGroup']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string, and TransferLocalRef
					// makes it release the local reference afterwards.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// One member cache per type, keyed by the Java class name and tied to the managed type.
		/// Every constructor and property of the class resolves its Java methods through it, and
		/// all instances share it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendGroup", typeof (V2TIMFriendGroup));
	}
}

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendInfo", DoNotGenerateAcw=true)]
	public class V2TIMFriendInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/field[@name='V2TIM_FRIEND_TYPE_BOTH']"
		[global::Android.Runtime.Register ("V2TIM_FRIEND_TYPE_BOTH")]
		public const int V2timFriendTypeBoth = (int) (2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/field[@name='V2TIM_FRIEND_TYPE_SINGLE']"
		[global::Android.Runtime.Register ("V2TIM_FRIEND_TYPE_SINGLE")]
		public const int V2timFriendTypeSingle = (int) (1);

		/// <summary>
		/// Class handle from this type's own cache, independent of the V2TIMFriendGroup cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base class at the V2TIMFriendInfo member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell a plain V2TIMFriendInfo wrapper from
		/// a managed subclass of it.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, reached when GetObject&lt;V2TIMFriendInfo&gt; finds no peer for a
		/// handle, as V2TIMFriendInfoResult.FriendInfo can cause.
		/// </summary>
		protected V2TIMFriendInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/constructor[@name='V2TIMFriendInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMFriendInfo ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached during activation.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Same create-then-adopt-then-finish order as in V2TIMFriendGroup: the peer owns
				// the reference before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Connector cache for the custom-info getter.
		/// </summary>
		static Delegate? cb_getFriendCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetFriendCustomInfoHandler ()
		{
			if (cb_getFriendCustomInfo == null)
				cb_getFriendCustomInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendCustomInfo);
			return cb_getFriendCustomInfo;
		}

		/// <summary>
		/// Java-side entry to a managed override of the FriendCustomInfo getter.
		/// </summary>
		static IntPtr n_GetFriendCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary of string keys to byte arrays into a new local Java
			// map reference for the caller.
			return global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle (__this.FriendCustomInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate connector cache for the setter, since Java sees getter and setter as two
		/// methods with different signatures.
		/// </summary>
		static Delegate? cb_setFriendCustomInfo_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FriendCustomInfo setter.
		/// </summary>
		static Delegate GetSetFriendCustomInfo_Ljava_util_HashMap_Handler ()
		{
			if (cb_setFriendCustomInfo_Ljava_util_HashMap_ == null)
				cb_setFriendCustomInfo_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFriendCustomInfo_Ljava_util_HashMap_);
			return cb_setFriendCustomInfo_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Entry from Java into a managed override of the setter.
		/// </summary>
		static void n_SetFriendCustomInfo_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customHashMap)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming HashMap is wrapped with DoNotTransfer because the Java caller keeps
			// ownership of that reference.
			global::System.Collections.Generic.IDictionary<string, byte[]>? customHashMap = global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (native_customHashMap, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Going through the virtual setter lets a managed override see the value.
			__this.FriendCustomInfo = customHashMap;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write map of custom fields; the getter and the setter each cross into Java on
		/// every access, so nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, byte[]>? FriendCustomInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/method[@name='getFriendCustomInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendCustomInfo", "()Ljava/util/HashMap;", "GetGetFriendCustomInfoHandler")]
			get {
				const string __id = "getFriendCustomInfo.()Ljava/util/HashMap;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the map reference to the JavaDictionary wrapper, so
					// this getter does not release it itself.
					return global::Android.Runtime.JavaDictionary<string, byte[]>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The descriptor declares a java.util.HashMap parameter, so the dictionary is
			// converted to a Java map before the call.
			[global::Android.Runtime.Register ("setFriendCustomInfo", "(Ljava/util/HashMap;)V", "GetSetFriendCustomInfo_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setFriendCustomInfo.(Ljava/util/HashMap;)V";
				// This setter creates the local map reference itself, so it also has to free it in
				// the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, byte[]>.ToLocalJniHandle  (value);
				try {
					// A single argument slot on the stack carries the map reference for the length
					// of the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even when the Java call
					// throws; local references are limited per JNI frame and would pile up in a
					// long loop.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed dictionary reachable until the Java call has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getFriendGroups.
		/// </summary>
		static Delegate? cb_getFriendGroups;
#pragma warning disable 0169
		static Delegate GetGetFriendGroupsHandler ()
		{
			if (cb_getFriendGroups == null)
				cb_getFriendGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendGroups);
			return cb_getFriendGroups;
		}

		/// <summary>
		/// Lets Java reach a managed override of FriendGroups.
		/// </summary>
		static IntPtr n_GetFriendGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed list of group names as a new local Java list reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FriendGroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; group membership can only be read through this property.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? FriendGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/method[@name='getFriendGroups' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendGroups", "()Ljava/util/List;", "GetGetFriendGroupsHandler")]
			get {
				const string __id = "getFriendGroups.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned list reference moves to the JavaList wrapper.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getFriendRemark.
		/// </summary>
		static Delegate? cb_getFriendRemark;
#pragma warning disable 0169
		static Delegate GetGetFriendRemarkHandler ()
		{
			if (cb_getFriendRemark == null)
				cb_getFriendRemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendRemark);
			return cb_getFriendRemark;
		}

		/// <summary>
		/// Java-to-managed path for reading the remark from an override.
		/// </summary>
		static IntPtr n_GetFriendRemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string goes back to Java as a newly created Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.FriendRemark);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector cache for setFriendRemark, kept apart from the getter's.
		/// </summary>
		static Delegate? cb_setFriendRemark_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFriendRemark_Ljava_lang_String_Handler ()
		{
			if (cb_setFriendRemark_Ljava_lang_String_ == null)
				cb_setFriendRemark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFriendRemark_Ljava_lang_String_);
			return cb_setFriendRemark_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a remark setter override.
		/// </summary>
		static void n_SetFriendRemark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_friendRemark)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; DoNotTransfer leaves its reference
			// with the caller.
			string? friendRemark = global::Android.Runtime.JNIEnv.GetString (native_friendRemark, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FriendRemark = friendRemark;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write remark text; each access is a JNI call to getFriendRemark or
		/// setFriendRemark.
		/// </summary>
		public virtual unsafe string? FriendRemark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/method[@name='getFriendRemark' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendRemark", "()Ljava/lang/String;", "GetGetFriendRemarkHandler")]
			get {
				const string __id = "getFriendRemark.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The copy made by GetString is independent of the Java string, whose local
					// reference is released here.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration matching the Java method that takes one java.lang.String.
			[global::Android.Runtime.Register ("setFriendRemark", "(Ljava/lang/String;)V", "GetSetFriendRemark_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFriendRemark.(Ljava/lang/String;)V";
				// NewString makes a new local Java string that this setter owns and deletes in
				// finally; unlike the map setter it needs no KeepAlive, since Java works only on
				// that new string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot holds the string reference for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference whether or not setFriendRemark throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getUserID on V2TIMFriendInfo.
		/// </summary>
		static Delegate? cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		/// <summary>
		/// Java entry to a managed UserID getter override.
		/// </summary>
		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector cache for setUserID.
		/// </summary>
		static Delegate? cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry to a managed UserID setter override; the string is copied and the caller
		/// keeps its reference.
		/// </summary>
		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? userID = global::Android.Runtime.JNIEnv.GetString (native_userID, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UserID = userID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and write user ID, following the same conversion and cleanup steps as FriendRemark.
		/// </summary>
		public virtual unsafe string? UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/method[@name='getUserID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserID.(Ljava/lang/String;)V";
				// The new Java string is owned here and released in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getUserProfile.
		/// </summary>
		static Delegate? cb_getUserProfile;
#pragma warning disable 0169
		static Delegate GetGetUserProfileHandler ()
		{
			if (cb_getUserProfile == null)
				cb_getUserProfile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserProfile);
			return cb_getUserProfile;
		}

		/// <summary>
		/// Java entry to a managed UserProfile override.
		/// </summary>
		static IntPtr n_GetUserProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the Java object behind the managed profile peer.
			return JNIEnv.ToLocalJniHandle (__this.UserProfile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nested profile object; the result is another managed peer, not a copy of its fields.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo? UserProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfo']/method[@name='getUserProfile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserProfile", "()Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;", "GetGetUserProfileHandler")]
			get {
				const string __id = "getUserProfile.()Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the managed peer already bound to this Java object if one
					// exists, or else wraps it as V2TIMUserFullInfo; TransferLocalRef lets it take
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member cache for V2TIMFriendInfo, shared by every instance and used by the getters,
		/// setters and the constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendInfo", typeof (V2TIMFriendInfo));
	}
}

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendInfoResult", DoNotGenerateAcw=true)]
	public class V2TIMFriendInfoResult : global::Java.Lang.Object {

		/// <summary>
		/// Class handle from the V2TIMFriendInfoResult cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class access to this type's member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies the Java class that makes up the threshold between wrapper and subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when the runtime binds an existing Java result object.
		/// </summary>
		protected V2TIMFriendInfoResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']/constructor[@name='V2TIMFriendInfoResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMFriendInfoResult ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when activation has already attached a handle.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Creates the Java object, has this peer adopt it, then completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Connector cache for getFriendInfo.
		/// </summary>
		static Delegate? cb_getFriendInfo;
#pragma warning disable 0169
		static Delegate GetGetFriendInfoHandler ()
		{
			if (cb_getFriendInfo == null)
				cb_getFriendInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendInfo);
			return cb_getFriendInfo;
		}

		/// <summary>
		/// Java entry to a managed FriendInfo override.
		/// </summary>
		static IntPtr n_GetFriendInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes the nested V2TIMFriendInfo back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FriendInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nested friend details of the result, read-only.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo? FriendInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']/method[@name='getFriendInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFriendInfo", "()Lcom/tencent/imsdk/v2/V2TIMFriendInfo;", "GetGetFriendInfoHandler")]
			get {
				const string __id = "getFriendInfo.()Lcom/tencent/imsdk/v2/V2TIMFriendInfo;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// When no peer exists for the returned object, the protected V2TIMFriendInfo
					// handle constructor builds one.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfo> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getRelation.
		/// </summary>
		static Delegate? cb_getRelation;
#pragma warning disable 0169
		static Delegate GetGetRelationHandler ()
		{
			if (cb_getRelation == null)
				cb_getRelation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRelation);
			return cb_getRelation;
		}

		/// <summary>
		/// Java entry to a managed Relation override; an int needs no reference handling.
		/// </summary>
		static int n_GetRelation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Relation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain Java int from getRelation, passed through with no mapping or range check.
		/// </summary>
		public virtual unsafe int Relation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']/method[@name='getRelation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRelation", "()I", "GetGetRelationHandler")]
			get {
				// "()I" means no arguments and an int result.
				const string __id = "getRelation.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getResultCode; this static field belongs to V2TIMFriendInfoResult
		/// alone.
		/// </summary>
		static Delegate? cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Java entry to a managed ResultCode override.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int read straight through InvokeVirtualInt32Method.
		/// </summary>
		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']/method[@name='getResultCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getResultInfo.
		/// </summary>
		static Delegate? cb_getResultInfo;
#pragma warning disable 0169
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultInfo);
			return cb_getResultInfo;
		}

		/// <summary>
		/// Returns the managed override's text to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendInfoResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ResultInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Result text; a null Java string comes back as null.
		/// </summary>
		public virtual unsafe string? ResultInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendInfoResult']/method[@name='getResultInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
				const string __id = "getResultInfo.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the text and releases the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member cache for V2TIMFriendInfoResult.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendInfoResult", typeof (V2TIMFriendInfoResult));
	}
}

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendOperationResult']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMFriendOperationResult", DoNotGenerateAcw=true)]
	public class V2TIMFriendOperationResult : global::Java.Lang.Object {

		/// <summary>
		/// Class handle from the V2TIMFriendOperationResult cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class access to this type's member cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for telling a wrapper from a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for existing Java operation-result objects.
		/// </summary>
		protected V2TIMFriendOperationResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendOperationResult']/constructor[@name='V2TIMFriendOperationResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMFriendOperationResult ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Same create, adopt and finish sequence as the other three types.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Has the same name as the field in V2TIMFriendInfoResult, but static fields belong to
		/// each class, so the two caches never share a delegate.
		/// </summary>
		static Delegate? cb_getResultCode;
#pragma warning disable 0169
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode == null)
				cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
			return cb_getResultCode;
		}

		/// <summary>
		/// Java entry to a managed ResultCode override on this type.
		/// </summary>
		static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int result code read through a virtual call.
		/// </summary>
		public virtual unsafe int ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendOperationResult']/method[@name='getResultCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getResultInfo on this type.
		/// </summary>
		static Delegate? cb_getResultInfo;
#pragma warning disable 0169
		static Delegate GetGetResultInfoHandler ()
		{
			if (cb_getResultInfo == null)
				cb_getResultInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultInfo);
			return cb_getResultInfo;
		}

		/// <summary>
		/// Converts the override's text into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetResultInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ResultInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Result text, copied from Java with the local reference released.
		/// </summary>
		public virtual unsafe string? ResultInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendOperationResult']/method[@name='getResultInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultInfo", "()Ljava/lang/String;", "GetGetResultInfoHandler")]
			get {
				const string __id = "getResultInfo.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector cache for getUserID on this type, separate from the V2TIMFriendInfo one.
		/// </summary>
		static Delegate? cb_getUserID;
#pragma warning disable 0169
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		/// <summary>
		/// Java entry to a managed UserID override.
		/// </summary>
		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMFriendOperationResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only user ID of the operation result.
		/// </summary>
		public virtual unsafe string? UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMFriendOperationResult']/method[@name='getUserID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into managed memory and drops the local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member cache for V2TIMFriendOperationResult; its method IDs are looked up against this
		/// class and no other.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMFriendOperationResult", typeof (V2TIMFriendOperationResult));
	}
}
