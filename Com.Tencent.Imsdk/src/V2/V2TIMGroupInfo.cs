/*
 * Wraps a Java group-information object so .NET code can read and write its fields through JNI,
 * and lets Java call back into managed overrides. Each property accessor looks up a Java method by
 * its name-and-signature string in the shared static _members table and invokes it on this
 * instance's Java handle. Along the way it converts strings between .NET and Java and releases any
 * temporary JNI references it creates. The static n_ methods run the other way. The runtime
 * reaches them through the connector named in each Register attribute, and each one finds the
 * managed peer for the incoming Java reference and forwards to the virtual property, so a subclass
 * override is honoured. The integer constants mirror Java static fields and are plain numbers
 * here.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']"
	[global::Android.Runtime.Register("com/tencent/imsdk/v2/V2TIMGroupInfo", DoNotGenerateAcw = true)]
	public partial class V2TIMGroupInfo : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_ADD_ANY']"
		[Register ("V2TIM_GROUP_ADD_ANY")]
		public const int V2timGroupAddAny = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_ADD_AUTH']"
		[Register ("V2TIM_GROUP_ADD_AUTH")]
		public const int V2timGroupAddAuth = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_ADD_FORBID']"
		[Register ("V2TIM_GROUP_ADD_FORBID")]
		public const int V2timGroupAddForbid = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_NOT_RECEIVE_MESSAGE']"
		[Register ("V2TIM_GROUP_NOT_RECEIVE_MESSAGE")]
		public const int V2timGroupNotReceiveMessage = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_RECEIVE_MESSAGE']"
		[Register ("V2TIM_GROUP_RECEIVE_MESSAGE")]
		public const int V2timGroupReceiveMessage = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/field[@name='V2TIM_GROUP_RECEIVE_NOT_NOTIFY_MESSAGE']"
		[Register ("V2TIM_GROUP_RECEIVE_NOT_NOTIFY_MESSAGE")]
		public const int V2timGroupReceiveNotNotifyMessage = (int) 2;

		/// <summary>
		/// Single per-type table shared by every instance. It holds the JNI class reference for the
		/// Java class named in the string and caches method lookups keyed by the "name.signature"
		/// strings used below, so each lookup is paid once. The JNI type name must match the
		/// Register attribute on the class, or lookups resolve against the wrong class or fail at
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupInfo", typeof (V2TIMGroupInfo));

		/// <summary>
		/// Raw JNI class handle for use inside the assembly; it is borrowed from _members, which
		/// keeps ownership, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this same table makes its own JNI calls share the class reference
		/// and method cache used by the properties below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base which Java class and which .NET
		/// type this binding level stands for. When an instance's runtime type differs from
		/// ThresholdType, as with a managed subclass, calls into this Java class are made
		/// non-virtually so they do not bounce back into the subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this exact binding type; compared against GetType() to choose between virtual
		/// and non-virtual dispatch as described for ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps an existing Java reference instead of creating a Java
		/// object. transfer says whether the wrapper takes over the reference or leaves it with the
		/// caller; GetObject in the n_ callbacks can go through this constructor when no managed
		/// peer exists yet for a Java object.
		/// </summary>
		protected V2TIMGroupInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isAllMuted callback; it stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_isAllMuted;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the AllMuted getter. The runtime finds it
		/// by name when registering native methods for a managed subclass, so no managed code calls
		/// it directly, which is why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetIsAllMutedHandler ()
		{
			// Built once, then reused. The static field also keeps the delegate reachable while
			// native code holds a pointer to it. JNINativeWrapper.CreateDelegate wraps the method
			// so a managed exception is handed to the runtime's exception handling instead of
			// unwinding through Java frames.
			if (cb_isAllMuted == null)
				cb_isAllMuted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllMuted);
			return cb_isAllMuted;
		}

		/// <summary>
		/// Entry point from Java when isAllMuted runs on a managed subclass instance; jnienv is the
		/// calling thread's JNI environment and native__this the Java receiver.
		/// </summary>
		static bool n_IsAllMuted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller for the length of the
			// call, so the managed side must not free it; GetObject returns the peer already bound
			// to that Java object, or wraps it if none is.
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so a subclass override runs. If that override
			// calls base.AllMuted, the getter reaches the Java implementation non-virtually
			// instead of looping back here.
			return __this.AllMuted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern for the setAllMuted callback, kept separate because the setter has its
		/// own JNI signature.
		/// </summary>
		static Delegate cb_setAllMuted_Z;
#pragma warning disable 0169
		static Delegate GetSetAllMuted_ZHandler ()
		{
			if (cb_setAllMuted_Z == null)
				cb_setAllMuted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllMuted_Z);
			return cb_setAllMuted_Z;
		}

		/// <summary>
		/// The delegate signature declares the Java boolean argument as bool, so isAllMuted arrives
		/// ready to assign.
		/// </summary>
		static void n_SetAllMuted_Z (IntPtr jnienv, IntPtr native__this, bool isAllMuted)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs a subclass setter if there is one.
			__this.AllMuted = isAllMuted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='isAllMuted' and count(parameter)=0]"
		public virtual unsafe bool AllMuted {
			// Binds this getter to the Java method isAllMuted, signature ()Z (no arguments,
			// boolean result), and names GetIsAllMutedHandler as the connector for the reverse
			// direction.
			[Register ("isAllMuted", "()Z", "GetIsAllMutedHandler")]
			get {
				// The id must be the Java name, a dot, then the JNI signature exactly; a mismatch
				// only shows up at run time as a failed method lookup.
				const string __id = "isAllMuted.()Z";
				try {
					// Calls the Java getter on this instance's handle; null means no arguments.
					// For a managed subclass the call is non-virtual against this Java class, as
					// set out at ThresholdClass.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setAllMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllMuted", "(Z)V", "GetSetAllMuted_ZHandler")]
			set {
				// setAllMuted with signature (Z)V: one boolean parameter and no result.
				const string __id = "setAllMuted.(Z)V";
				// One argument slot on the stack, with no heap allocation; the pointer is valid
				// only until this accessor returns, which covers the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is a primitive, so unlike the string setters there is no JNI reference to
				// release afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback for getCreateTime. CreateTime has no setter in this binding, so there is no
		/// matching set callback or connector.
		/// </summary>
		static Delegate cb_getCreateTime;
#pragma warning disable 0169
		static Delegate GetGetCreateTimeHandler ()
		{
			if (cb_getCreateTime == null)
				cb_getCreateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreateTime);
			return cb_getCreateTime;
		}

		/// <summary>
		/// Returns the long to Java as a jlong unchanged; no unit or range conversion happens on
		/// either side.
		/// </summary>
		static long n_GetCreateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getCreateTime' and count(parameter)=0]"
		public virtual unsafe long CreateTime {
			// getCreateTime, signature ()J: a Java long read as Int64 and passed through as is.
			[Register ("getCreateTime", "()J", "GetGetCreateTimeHandler")]
			get {
				const string __id = "getCreateTime.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the FaceUrl getter callback.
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
		/// Produces a new local reference to a Java string copied from the managed value; a null
		/// property gives a zero handle, which Java receives as null. The JVM frees that local
		/// reference when this native call returns.
		/// </summary>
		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FaceUrl);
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
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is owned by the Java caller, hence DoNotTransfer; GetString
			// copies its characters into a managed string, and a zero handle becomes null.
			string faceUrl = JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
			__this.FaceUrl = faceUrl;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getFaceUrl' and count(parameter)=0]"
		public virtual unsafe string FaceUrl {
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
				try {
					// The call returns a local reference to the Java string, or an invalid
					// reference when Java returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString copy the characters and then delete the
					// local reference, so nothing is left behind; for example, a Java "abc" comes
					// back as the .NET "abc" with its reference already released, and a Java null
					// gives a .NET null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setFaceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFaceUrl", "(Ljava/lang/String;)V", "GetSetFaceUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFaceUrl.(Ljava/lang/String;)V";
				// Creates a local reference holding a Java copy of value before the call; a null
				// value gives a zero handle, so Java receives null.
				IntPtr native_faceUrl = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_faceUrl);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// In finally so the reference is released even if the Java method throws;
					// without it every call leaves one entry in the thread's limited local
					// reference table, and a long loop on one thread can fill it.
					JNIEnv.DeleteLocalRef (native_faceUrl);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the GroupAddOpt getter callback.
		/// </summary>
		static Delegate cb_getGroupAddOpt;
#pragma warning disable 0169
		static Delegate GetGetGroupAddOptHandler ()
		{
			if (cb_getGroupAddOpt == null)
				cb_getGroupAddOpt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGroupAddOpt);
			return cb_getGroupAddOpt;
		}

		/// <summary>
		/// An int needs no conversion, so the property value goes straight back to Java.
		/// </summary>
		static int n_GetGroupAddOpt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupAddOpt;
		}
#pragma warning restore 0169

		static Delegate cb_setGroupAddOpt_I;
#pragma warning disable 0169
		static Delegate GetSetGroupAddOpt_IHandler ()
		{
			if (cb_setGroupAddOpt_I == null)
				cb_setGroupAddOpt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGroupAddOpt_I);
			return cb_setGroupAddOpt_I;
		}

		/// <summary>
		/// addOpt arrives as a plain int and is assigned without any check.
		/// </summary>
		static void n_SetGroupAddOpt_I (IntPtr jnienv, IntPtr native__this, int addOpt)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GroupAddOpt = addOpt;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getGroupAddOpt' and count(parameter)=0]"
		public virtual unsafe int GroupAddOpt {
			// getGroupAddOpt, signature ()I. The class constants V2timGroupAddForbid = 0,
			// V2timGroupAddAuth = 1 and V2timGroupAddAny = 2 share this naming, but nothing here
			// converts the value into or checks it against them.
			[Register ("getGroupAddOpt", "()I", "GetGetGroupAddOptHandler")]
			get {
				const string __id = "getGroupAddOpt.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setGroupAddOpt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGroupAddOpt", "(I)V", "GetSetGroupAddOpt_IHandler")]
			set {
				// Passes any int through unchanged: GroupAddOpt = V2timGroupAddAny sends 2 to
				// setGroupAddOpt, exactly as a literal 2 would, and 7 is forwarded just as it is.
				const string __id = "setGroupAddOpt.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the GroupID getter callback.
		/// </summary>
		static Delegate cb_getGroupID;
#pragma warning disable 0169
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupID);
			return cb_getGroupID;
		}

		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string return path as the FaceUrl callback: a fresh local reference, or zero
			// for null.
			return JNIEnv.NewString (__this.GroupID);
		}
#pragma warning restore 0169

		static Delegate cb_setGroupID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGroupID_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupID_Ljava_lang_String_ == null)
				cb_setGroupID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupID_Ljava_lang_String_);
			return cb_setGroupID_Ljava_lang_String_;
		}

		static void n_SetGroupID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupID)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string; the caller keeps ownership of native_groupID.
			string groupID = JNIEnv.GetString (native_groupID, JniHandleOwnership.DoNotTransfer);
			__this.GroupID = groupID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getGroupID' and count(parameter)=0]"
		public virtual unsafe string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GroupID is read from Java on every access; nothing is cached on the managed
					// side, so two reads can differ if Java code changed the field in between.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setGroupID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupID", "(Ljava/lang/String;)V", "GetSetGroupID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGroupID.(Ljava/lang/String;)V";
				// Local reference for the new id; released in the finally below.
				IntPtr native_groupID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupID);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always deleted, including when setGroupID throws.
					JNIEnv.DeleteLocalRef (native_groupID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the GroupName getter callback.
		/// </summary>
		static Delegate cb_getGroupName;
#pragma warning disable 0169
		static Delegate GetGetGroupNameHandler ()
		{
			if (cb_getGroupName == null)
				cb_getGroupName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupName);
			return cb_getGroupName;
		}

		static IntPtr n_GetGroupName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null GroupName reaches Java as a null reference.
			return JNIEnv.NewString (__this.GroupName);
		}
#pragma warning restore 0169

		static Delegate cb_setGroupName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGroupName_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupName_Ljava_lang_String_ == null)
				cb_setGroupName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupName_Ljava_lang_String_);
			return cb_setGroupName_Ljava_lang_String_;
		}

		static void n_SetGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupName)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, so DoNotTransfer; the Java caller still owns native_groupName.
			string groupName = JNIEnv.GetString (native_groupName, JniHandleOwnership.DoNotTransfer);
			__this.GroupName = groupName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getGroupName' and count(parameter)=0]"
		public virtual unsafe string GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "GetGetGroupNameHandler")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				try {
					// Object-returning call; the local reference it yields is freed in the
					// GetString on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupName", "(Ljava/lang/String;)V", "GetSetGroupName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGroupName.(Ljava/lang/String;)V";
				// Converted before the try so the finally only ever deletes a reference that was
				// actually created.
				IntPtr native_groupName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the GroupType getter callback.
		/// </summary>
		static Delegate cb_getGroupType;
#pragma warning disable 0169
		static Delegate GetGetGroupTypeHandler ()
		{
			if (cb_getGroupType == null)
				cb_getGroupType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupType);
			return cb_getGroupType;
		}

		static IntPtr n_GetGroupType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GroupType is passed to Java as whatever string it holds; no validation happens here.
			return JNIEnv.NewString (__this.GroupType);
		}
#pragma warning restore 0169

		static Delegate cb_setGroupType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGroupType_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupType_Ljava_lang_String_ == null)
				cb_setGroupType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupType_Ljava_lang_String_);
			return cb_setGroupType_Ljava_lang_String_;
		}

		static void n_SetGroupType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string before dispatching to the virtual setter, so an override
			// receives an ordinary .NET string.
			string groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
			__this.GroupType = groupType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getGroupType' and count(parameter)=0]"
		public virtual unsafe string GroupType {
			[Register ("getGroupType", "()Ljava/lang/String;", "GetGetGroupTypeHandler")]
			get {
				const string __id = "getGroupType.()Ljava/lang/String;";
				try {
					// getGroupType with signature ()Ljava/lang/String;, so the result is an object
					// reference that needs conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setGroupType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroupType", "(Ljava/lang/String;)V", "GetSetGroupType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGroupType.(Ljava/lang/String;)V";
				// setGroupType follows the same create, call, delete order as the other string
				// setters.
				IntPtr native_groupType = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_groupType);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_groupType);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Introduction getter callback.
		/// </summary>
		static Delegate cb_getIntroduction;
#pragma warning disable 0169
		static Delegate GetGetIntroductionHandler ()
		{
			if (cb_getIntroduction == null)
				cb_getIntroduction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntroduction);
			return cb_getIntroduction;
		}

		static IntPtr n_GetIntroduction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference is owned by the JVM after this callback returns.
			return JNIEnv.NewString (__this.Introduction);
		}
#pragma warning restore 0169

		static Delegate cb_setIntroduction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIntroduction_Ljava_lang_String_Handler ()
		{
			if (cb_setIntroduction_Ljava_lang_String_ == null)
				cb_setIntroduction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIntroduction_Ljava_lang_String_);
			return cb_setIntroduction_Ljava_lang_String_;
		}

		static void n_SetIntroduction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_introduction)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed introduction string into managed memory.
			string introduction = JNIEnv.GetString (native_introduction, JniHandleOwnership.DoNotTransfer);
			__this.Introduction = introduction;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getIntroduction' and count(parameter)=0]"
		public virtual unsafe string Introduction {
			[Register ("getIntroduction", "()Ljava/lang/String;", "GetGetIntroductionHandler")]
			get {
				const string __id = "getIntroduction.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null becomes a .NET null rather than an empty string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setIntroduction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIntroduction", "(Ljava/lang/String;)V", "GetSetIntroduction_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIntroduction.(Ljava/lang/String;)V";
				// Local reference created here and freed in the finally.
				IntPtr native_introduction = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_introduction);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_introduction);
				}
			}
		}

		/// <summary>
		/// Delegate cache for JoinTime; like CreateTime it is read-only in this binding.
		/// </summary>
		static Delegate cb_getJoinTime;
#pragma warning disable 0169
		static Delegate GetGetJoinTimeHandler ()
		{
			if (cb_getJoinTime == null)
				cb_getJoinTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetJoinTime);
			return cb_getJoinTime;
		}

		static long n_GetJoinTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the virtual property's long to Java unchanged.
			return __this.JoinTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getJoinTime' and count(parameter)=0]"
		public virtual unsafe long JoinTime {
			[Register ("getJoinTime", "()J", "GetGetJoinTimeHandler")]
			get {
				const string __id = "getJoinTime.()J";
				try {
					// getJoinTime, signature ()J, read as Int64 with no unit conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for LastInfoTime, another read-only long.
		/// </summary>
		static Delegate cb_getLastInfoTime;
#pragma warning disable 0169
		static Delegate GetGetLastInfoTimeHandler ()
		{
			if (cb_getLastInfoTime == null)
				cb_getLastInfoTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastInfoTime);
			return cb_getLastInfoTime;
		}

		static long n_GetLastInfoTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property's value to Java unchanged.
			return __this.LastInfoTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getLastInfoTime' and count(parameter)=0]"
		public virtual unsafe long LastInfoTime {
			[Register ("getLastInfoTime", "()J", "GetGetLastInfoTimeHandler")]
			get {
				const string __id = "getLastInfoTime.()J";
				try {
					// getLastInfoTime, signature ()J; the raw Java long is returned.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for LastMessageTime, read-only like the other time values.
		/// </summary>
		static Delegate cb_getLastMessageTime;
#pragma warning disable 0169
		static Delegate GetGetLastMessageTimeHandler ()
		{
			if (cb_getLastMessageTime == null)
				cb_getLastMessageTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastMessageTime);
			return cb_getLastMessageTime;
		}

		static long n_GetLastMessageTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual property so an override is honoured.
			return __this.LastMessageTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getLastMessageTime' and count(parameter)=0]"
		public virtual unsafe long LastMessageTime {
			[Register ("getLastMessageTime", "()J", "GetGetLastMessageTimeHandler")]
			get {
				const string __id = "getLastMessageTime.()J";
				try {
					// getLastMessageTime, signature ()J, passed through as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for MemberCount, which has no setter here.
		/// </summary>
		static Delegate cb_getMemberCount;
#pragma warning disable 0169
		static Delegate GetGetMemberCountHandler ()
		{
			if (cb_getMemberCount == null)
				cb_getMemberCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMemberCount);
			return cb_getMemberCount;
		}

		static int n_GetMemberCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int unchanged to the Java caller.
			return __this.MemberCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getMemberCount' and count(parameter)=0]"
		public virtual unsafe int MemberCount {
			[Register ("getMemberCount", "()I", "GetGetMemberCountHandler")]
			get {
				const string __id = "getMemberCount.()I";
				try {
					// getMemberCount, signature ()I; the Java int is read directly as Int32.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Notification getter callback.
		/// </summary>
		static Delegate cb_getNotification;
#pragma warning disable 0169
		static Delegate GetGetNotificationHandler ()
		{
			if (cb_getNotification == null)
				cb_getNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotification);
			return cb_getNotification;
		}

		static IntPtr n_GetNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Notification reaches Java as null.
			return JNIEnv.NewString (__this.Notification);
		}
#pragma warning restore 0169

		static Delegate cb_setNotification_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotification_Ljava_lang_String_Handler ()
		{
			if (cb_setNotification_Ljava_lang_String_ == null)
				cb_setNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotification_Ljava_lang_String_);
			return cb_setNotification_Ljava_lang_String_;
		}

		static void n_SetNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notification)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java caller's borrowed string before assigning it.
			string notification = JNIEnv.GetString (native_notification, JniHandleOwnership.DoNotTransfer);
			__this.Notification = notification;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getNotification' and count(parameter)=0]"
		public virtual unsafe string Notification {
			[Register ("getNotification", "()Ljava/lang/String;", "GetGetNotificationHandler")]
			get {
				const string __id = "getNotification.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the local reference passes to GetString, which releases it once
					// the string is copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='setNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotification", "(Ljava/lang/String;)V", "GetSetNotification_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotification.(Ljava/lang/String;)V";
				// Creates the Java string argument; released in the finally below.
				IntPtr native_notification = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_notification);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even if setNotification throws.
					JNIEnv.DeleteLocalRef (native_notification);
				}
			}
		}

		/// <summary>
		/// Delegate cache for OnlineCount, which is read-only here.
		/// </summary>
		static Delegate cb_getOnlineCount;
#pragma warning disable 0169
		static Delegate GetGetOnlineCountHandler ()
		{
			if (cb_getOnlineCount == null)
				cb_getOnlineCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOnlineCount);
			return cb_getOnlineCount;
		}

		static int n_GetOnlineCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the virtual property's int to Java.
			return __this.OnlineCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getOnlineCount' and count(parameter)=0]"
		public virtual unsafe int OnlineCount {
			[Register ("getOnlineCount", "()I", "GetGetOnlineCountHandler")]
			get {
				const string __id = "getOnlineCount.()I";
				try {
					// getOnlineCount, signature ()I, read as Int32.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Owner, a read-only string.
		/// </summary>
		static Delegate cb_getOwner;
#pragma warning disable 0169
		static Delegate GetGetOwnerHandler ()
		{
			if (cb_getOwner == null)
				cb_getOwner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwner);
			return cb_getOwner;
		}

		static IntPtr n_GetOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from Owner for the return, or zero if Owner is null.
			return JNIEnv.NewString (__this.Owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getOwner' and count(parameter)=0]"
		public virtual unsafe string Owner {
			[Register ("getOwner", "()Ljava/lang/String;", "GetGetOwnerHandler")]
			get {
				const string __id = "getOwner.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converted and released in one step; a Java null gives a .NET null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for RecvOpt, which has no setter in this binding.
		/// </summary>
		static Delegate cb_getRecvOpt;
#pragma warning disable 0169
		static Delegate GetGetRecvOptHandler ()
		{
			if (cb_getRecvOpt == null)
				cb_getRecvOpt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecvOpt);
			return cb_getRecvOpt;
		}

		static int n_GetRecvOpt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int exactly as the virtual property reports it.
			return __this.RecvOpt;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getRecvOpt' and count(parameter)=0]"
		public virtual unsafe int RecvOpt {
			[Register ("getRecvOpt", "()I", "GetGetRecvOptHandler")]
			get {
				const string __id = "getRecvOpt.()I";
				try {
					// getRecvOpt, signature ()I. V2timGroupReceiveMessage = 0,
					// V2timGroupNotReceiveMessage = 1 and V2timGroupReceiveNotNotifyMessage = 2
					// are plain ints, and 0 also equals V2timGroupAddForbid, so a raw value does
					// not show which constant set it belongs to.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Role, read-only here.
		/// </summary>
		static Delegate cb_getRole;
#pragma warning disable 0169
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRole);
			return cb_getRole;
		}

		static int n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMGroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the role int to Java unchanged.
			return __this.Role;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/method[@name='getRole' and count(parameter)=0]"
		public virtual unsafe int Role {
			[Register ("getRole", "()I", "GetGetRoleHandler")]
			get {
				const string __id = "getRole.()I";
				try {
					// getRole, signature ()I; the value is returned with no mapping.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMGroupInfo']/constructor[@name='V2TIMGroupInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMGroupInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call stored no handle. A non-zero Handle means a Java object is already
			// bound to this peer, as when the runtime activates a managed subclass created from
			// Java; making a second Java object would leave one unbound, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// StartCreateInstance obtains the Java object for the class matching GetType():
				// for this exact type the class in _members, for a managed subclass that
				// subclass's generated Java class, so Java-side calls reach its overrides.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The peer takes ownership of the returned reference and becomes bound to that
				// Java object; this has to happen before FinishCreateInstance so any Java callback
				// during construction finds this peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for this peer when the runtime has not already done so in
				// StartCreateInstance; null again means no constructor arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
