/*
 * Exposes a Java user object to .NET through JNI. Each property accessor and ParseFromString
 * forwards to the Java method of the same name, looked up in the shared _members table by a
 * name-plus-signature key. For calls going the other way, each n_ method is a static callback that
 * Java reaches through a delegate built on first request by its Get...Handler method. It wraps the
 * Java `this` as a TIMUser and calls the matching virtual member, so a managed override is what
 * runs. Strings cross as JNI local references that are created for each call and released
 * afterwards, while longs pass by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/TIMUser", DoNotGenerateAcw=true)]
	public partial class TIMUser : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class handle held by _members, so every instance shares the one class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the same class handle as class_ref, paired with ThresholdType, so the runtime
		/// base class treats TIMUser as the boundary between the binding and any managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TIMUser); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer decides
		/// whether this wrapper becomes responsible for releasing that handle.
		/// </summary>
		protected TIMUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Stays null until GetGetAppIdAt3rdHandler first runs, then holds the delegate that is
		/// reused on every later request.
		/// </summary>
		static Delegate cb_getAppIdAt3rd;
#pragma warning disable 0169
		[ObsoleteAttribute]
		static Delegate GetGetAppIdAt3rdHandler ()
		{
			// The delegate is created lazily on the first request, and every later call returns
			// the cached instance.
			if (cb_getAppIdAt3rd == null)
				cb_getAppIdAt3rd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppIdAt3rd);
			return cb_getAppIdAt3rd;
		}

		[ObsoleteAttribute]
		static IntPtr n_GetAppIdAt3rd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, so the
			// wrapper must not release it.
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed property value as the callback's
			// result.
			return JNIEnv.NewString (__this.AppIdAt3rd);
		}
#pragma warning restore 0169

		static Delegate cb_setAppIdAt3rd_Ljava_lang_String_;
#pragma warning disable 0169
		[ObsoleteAttribute]
		static Delegate GetSetAppIdAt3rd_Ljava_lang_String_Handler ()
		{
			if (cb_setAppIdAt3rd_Ljava_lang_String_ == null)
				cb_setAppIdAt3rd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppIdAt3rd_Ljava_lang_String_);
			return cb_setAppIdAt3rd_Ljava_lang_String_;
		}

		[ObsoleteAttribute]
		static void n_SetAppIdAt3rd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's string reference alone; the managed copy is all
			// that is kept.
			System.String? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.AppIdAt3rd = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/method[@name='getAppIdAt3rd' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe string? AppIdAt3rd {
			[Register ("getAppIdAt3rd", "()Ljava/lang/String;", "GetGetAppIdAt3rdHandler")] get {
				// The key is the method name, a dot, and the JNI signature; it must match the Java
				// method exactly or the lookup in _members finds nothing.
				const string __id = "getAppIdAt3rd.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the characters out.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAppIdAt3rd", "(Ljava/lang/String;)V", "GetSetAppIdAt3rd_Ljava_lang_String_Handler")] set {
				const string __id = "setAppIdAt3rd.(Ljava/lang/String;)V";
				// Creates a JNI local reference that belongs to this setter, which is why the
				// finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack-allocated slot holds the single argument and lives only for the
					// duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so repeated calls do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as the AppIdAt3rd callbacks, applied to getIdentifier.
		/// </summary>
		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passing the value through the Identifier property means a managed subclass override
			// supplies what Java receives.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		static Delegate cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentifier_Ljava_lang_String_ == null)
				cb_setIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIdentifier_Ljava_lang_String_);
			return cb_setIdentifier_Ljava_lang_String_;
		}

		static void n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			System.String? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java-side setter into the virtual managed property, which for a plain
			// TIMUser calls straight back into Java.
			__this.Identifier = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/method[@name='getIdentifier' and count(parameter)=0]"
		public virtual unsafe string? Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")] get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released by GetString once the string is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIdentifier", "(Ljava/lang/String;)V", "GetSetIdentifier_Ljava_lang_String_Handler")] set {
				const string __id = "setIdentifier.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument string whether or not setIdentifier succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSdkAppid;
#pragma warning disable 0169
		static Delegate GetGetSdkAppidHandler ()
		{
			if (cb_getSdkAppid == null)
				cb_getSdkAppid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSdkAppid);
			return cb_getSdkAppid;
		}

		/// <summary>
		/// The JNI signature J is a 64-bit Java long, which maps to a C# long with no conversion or
		/// reference handling.
		/// </summary>
		static long n_GetSdkAppid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SdkAppid;
		}
#pragma warning restore 0169

		static Delegate cb_setSdkAppid_J;
#pragma warning disable 0169
		static Delegate GetSetSdkAppid_JHandler ()
		{
			if (cb_setSdkAppid_J == null)
				cb_setSdkAppid_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSdkAppid_J);
			return cb_setSdkAppid_J;
		}

		static void n_SetSdkAppid_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SdkAppid = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/method[@name='getSdkAppid' and count(parameter)=0]"
		public virtual unsafe long SdkAppid {
			[Register ("getSdkAppid", "()J", "GetGetSdkAppidHandler")] get {
				const string __id = "getSdkAppid.()J";
				// A primitive result carries no JNI reference, so nothing needs releasing here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setSdkAppid", "(J)V", "GetSetSdkAppid_JHandler")] set {
				const string __id = "setSdkAppid.(J)V";
				// No try/finally is needed because a long argument creates no local reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTinyId;
#pragma warning disable 0169
		static Delegate GetGetTinyIdHandler ()
		{
			if (cb_getTinyId == null)
				cb_getTinyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTinyId);
			return cb_getTinyId;
		}

		static long n_GetTinyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed TinyId value directly as the Java long result.
			return __this.TinyId;
		}
#pragma warning restore 0169

		static Delegate cb_setTinyId_J;
#pragma warning disable 0169
		static Delegate GetSetTinyId_JHandler ()
		{
			if (cb_setTinyId_J == null)
				cb_setTinyId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTinyId_J);
			return cb_setTinyId_J;
		}

		static void n_SetTinyId_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TinyId = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/method[@name='getTinyId' and count(parameter)=0]"
		public virtual unsafe long TinyId {
			[Register ("getTinyId", "()J", "GetGetTinyIdHandler")] get {
				const string __id = "getTinyId.()J";
				// Reads getTinyId through _members, the same way SdkAppid does.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setTinyId", "(J)V", "GetSetTinyId_JHandler")] set {
				const string __id = "setTinyId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value is copied into the argument slot, so later changes to the caller's
				// variable have no effect on this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_parseFromString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFromString_Ljava_lang_String_Handler ()
		{
			if (cb_parseFromString_Ljava_lang_String_ == null)
				cb_parseFromString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ParseFromString_Ljava_lang_String_);
			return cb_parseFromString_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java call ParseFromString on a managed subclass; the source string is copied before
		/// the virtual call.
		/// </summary>
		static void n_ParseFromString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Com.Tencent.Imsdk.TIMUser __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so an override in a managed subclass receives the parsed
			// source.
			__this.ParseFromString (source);
		}
#pragma warning restore 0169

		[Register ("parseFromString", "(Ljava/lang/String;)V", "GetParseFromString_Ljava_lang_String_Handler")]
		public virtual unsafe void ParseFromString (string? source)
		{
			const string __id = "parseFromString.(Ljava/lang/String;)V";
			// A null source passes through NewString unchanged into the Java call; the local
			// reference is cleaned up in the finally block.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				// parseFromString returns void, so any result is a change to the Java object's own
				// state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/constructor[@name='TIMUser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMUser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, and creating another
			// would leave two unlinked Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its own Java counterpart
			// instead of a plain TIMUser.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes over the local reference and turns it into the handle this wrapper
			// holds.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because it runs the Java constructor against the handle that
			// is now attached.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMUser']/constructor[@name='TIMUser' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMUser']]"
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMUser;)V", "")]
		public unsafe TIMUser (global::Com.Tencent.Imsdk.TIMUser? user) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/tencent/imsdk/TIMUser;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null user is sent as a null JNI reference instead of dereferencing a missing
				// wrapper.
				__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps user reachable until the Java constructor has finished using its handle,
				// so it cannot be collected mid-call.
				GC.KeepAlive (user);
			}
		}

		/// <summary>
		/// The lookup table that resolves every __id key in this class to a cached JNI class and
		/// method ID; it is created once and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/tencent/imsdk/TIMUser", typeof (TIMUser));

		/// <summary>
		/// Hands the same _members table to the base class so its own JNI calls resolve against
		/// TIMUser.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
