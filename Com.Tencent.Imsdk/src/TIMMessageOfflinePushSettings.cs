/*
 * Exposes a Java settings object and its nested AndroidSettings, IOSSettings and NotifyMode
 * classes to managed code through JNI, converting strings, byte arrays and object handles between
 * the two runtimes. Calls run in two directions. Managed callers use the public members, which
 * look up a Java method by the "name.descriptor" key in their __id constant and invoke it through
 * the class's static JniPeerMembers. Java calls into a managed subclass's overrides arrive at the
 * static n_ methods, which the runtime binds through the Get...Handler method named in each
 * Register attribute. Every instance setter except the OPPOChannelID property returns a wrapper of
 * its own class, so calls can be chained.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']"
	[Register ("com/tencent/imsdk/TIMMessageOfflinePushSettings", DoNotGenerateAcw=true)]
	public class TIMMessageOfflinePushSettings : global::Java.Lang.Object {
		/// <summary>
		/// JNI metadata for the outer Java class, shared by every member of this class: it resolves
		/// the Java class and looks up method IDs by the "name.descriptor" keys in each __id
		/// constant. Each nested class declares its own _members because it binds a different Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessageOfflinePushSettings", typeof (TIMMessageOfflinePushSettings));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members on each access. The new
		/// modifier hides the base class's member of the same name, and internal keeps it visible
		/// to other bindings in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's peer members, so JNI calls made through the
		/// base resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for; the runtime compares an instance's actual type against them when a
		/// managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which here is TIMMessageOfflinePushSettings
		/// itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when a JNI reference of this class reaches
		/// managed code; transfer says whether the new wrapper takes over that reference or leaves
		/// it with the caller.
		/// </summary>
		protected TIMMessageOfflinePushSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/constructor[@name='TIMMessageOfflinePushSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TIMMessageOfflinePushSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass's activation can already have attached a Java object before this body
			// runs; creating a second one here would leave the first unused, so the constructor
			// stops early.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of this class so that, for a managed subclass, the Java
			// type matching the subclass is the one created; "()V" is the JNI descriptor of a
			// constructor with no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new Java object with TransferLocalRef, so the wrapper takes ownership
			// of the local reference returned by StartCreateInstance and nothing else must free
			// it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun by StartCreateInstance; it runs only after
			// SetHandle, so the instance already carries its handle when this step executes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetDescr; holding it in a static field keeps the delegate given to
		/// native code reachable and lets later lookups reuse it.
		/// </summary>
		static Delegate cb_getDescr;
		/// <summary>
		/// Named as the third argument of the Register attribute on Descr's getter; the runtime
		/// calls it when a managed subclass overrides Descr, so that Java calls to getDescr reach
		/// the override through n_GetDescr.
		/// </summary>
		static Delegate GetGetDescrHandler ()
		{
			if (cb_getDescr == null)
				cb_getDescr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescr);
			return cb_getDescr;
		}

		/// <summary>
		/// Entry point for Java calls to getDescr on an object whose managed type overrides Descr;
		/// it finds the managed wrapper for native__this and runs the virtual property.
		/// </summary>
		static IntPtr n_GetDescr (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI caller, so DoNotTransfer makes GetObject wrap it
			// without taking ownership or releasing it.
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which is what the
			// Java caller receives as the method's result.
			return JNIEnv.NewString (__this.Descr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='getDescr' and count(parameter)=0]"
		public virtual unsafe string Descr {
			// The descriptor ()Ljava/lang/String; is standard JNI notation for a method with no
			// parameters that returns a java.lang.String.
			[Register ("getDescr", "()Ljava/lang/String;", "GetGetDescrHandler")]
			get {
				const string __id = "getDescr.()Ljava/lang/String;";
				// Passing this lets the lookup run against the instance's Java object; the result
				// comes back as a local JNI reference that this getter must dispose of.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference once the text is
				// read, so repeated reads do not build up local references in the current native
				// frame.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetIosSettings, built lazily by the handler method below and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getIosSettings;
		/// <summary>
		/// Bound to the getter of IosSettings through its Register attribute; only consulted when a
		/// managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetIosSettingsHandler ()
		{
			if (cb_getIosSettings == null)
				cb_getIosSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIosSettings);
			return cb_getIosSettings;
		}

		/// <summary>
		/// Java-side entry for getIosSettings on an instance with a managed override; it returns
		/// the override's IOSSettings to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetIosSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the returned wrapper's Java
			// object, leaving the wrapper's own reference untouched.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IosSettings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='getIosSettings' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings IosSettings {
			// The descriptor names the nested Java class with a $ separator, the JVM's form for an
			// inner class of TIMMessageOfflinePushSettings.
			[Register ("getIosSettings", "()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;", "GetGetIosSettingsHandler")]
			get {
				const string __id = "getIosSettings.()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object as an IOSSettings and, with
				// TransferLocalRef, takes over the local reference so it is not leaked.
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_IsEnabled; its marshal type differs from the string getters
		/// because the Java method returns a boolean.
		/// </summary>
		static Delegate cb_isEnabled;
		/// <summary>
		/// Returned to the runtime through the Register attribute on IsEnabled's getter, which
		/// links Java's isEnabled to a managed override.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// A boolean result needs no reference handling, so the override's value goes straight back
		/// to Java with nothing to allocate or release.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsEnabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// InvokeVirtualBooleanMethod yields the Java boolean as a bool; unlike the object
				// getters there is no local reference to wrap or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the outer class's n_GetTitle; the nested classes declare their own
		/// fields of the same name for their own getTitle.
		/// </summary>
		static Delegate cb_getTitle;
		/// <summary>
		/// Handler named on the Title getter's Register attribute; built on first use.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Called from Java when getTitle runs on an instance whose managed type overrides Title;
		/// the borrowed native__this is wrapped without ownership.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// The key "getTitle.()Ljava/lang/String;" joins the Java method name and its
				// descriptor; it must match the Java method exactly for the lookup to find it.
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned string's local reference is released by GetString through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetAndroidSettings, reused once created.
		/// </summary>
		static Delegate cb_getAndroidSettings;
		/// <summary>
		/// Handler tied to GetAndroidSettings through its Register attribute; the runtime asks for
		/// it only when a subclass overrides that method.
		/// </summary>
		static Delegate GetGetAndroidSettingsHandler ()
		{
			if (cb_getAndroidSettings == null)
				cb_getAndroidSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAndroidSettings);
			return cb_getAndroidSettings;
		}

		/// <summary>
		/// Java entry for getAndroidSettings; runs the managed override and returns its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetAndroidSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This member is a method rather than a property, so the callback calls
			// GetAndroidSettings () where the other getters read a property.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAndroidSettings ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='getAndroidSettings' and count(parameter)=0]"
		[Register ("getAndroidSettings", "()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;", "GetGetAndroidSettingsHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings GetAndroidSettings ()
		{
			// Descriptor: no parameters, returning the nested AndroidSettings Java class.
			const string __id = "getAndroidSettings.()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the Java result as an AndroidSettings and takes over its local reference.
			return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for n_GetExt, the Java-side entry for getExt.
		/// </summary>
		static Delegate cb_getExt;
		/// <summary>
		/// Handler tied to GetExt through its Register attribute.
		/// </summary>
		static Delegate GetGetExtHandler ()
		{
			if (cb_getExt == null)
				cb_getExt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExt);
			return cb_getExt;
		}

		/// <summary>
		/// Java entry for getExt on an instance with a managed override; the override's byte[] must
		/// be turned into a Java array before it can be returned.
		/// </summary>
		static IntPtr n_GetExt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed array the override returns, and the
			// new reference is what Java receives.
			return JNIEnv.NewArray (__this.GetExt ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='getExt' and count(parameter)=0]"
		[Register ("getExt", "()[B", "GetGetExtHandler")]
		public virtual unsafe byte[] GetExt ()
		{
			// The descriptor ()[B means no parameters and a Java byte[] result.
			const string __id = "getExt.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray reads the Java byte[] into a managed byte[] of element type byte and
			// releases the local reference; the cast is needed because GetArray returns an Array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the setAndroidSettings callback; the long name encodes the
		/// parameter's Java type so overloads of the same method would not collide.
		/// </summary>
		static Delegate cb_setAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_;
		/// <summary>
		/// Handler tied to SetAndroidSettings through its Register attribute; built on first use.
		/// </summary>
		static Delegate GetSetAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_Handler ()
		{
			if (cb_setAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_ == null)
				cb_setAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_);
			return cb_setAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_;
		}

		/// <summary>
		/// Java entry for setAndroidSettings on an instance with a managed override. Both incoming
		/// references belong to the Java caller, so each wrapper is made with DoNotTransfer.
		/// </summary>
		static IntPtr n_SetAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_androidSettings)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var androidSettings = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (native_androidSettings, JniHandleOwnership.DoNotTransfer);
			// The override's return value goes back to Java as a new local reference, keeping the
			// chaining result intact across the boundary.
			return JNIEnv.ToLocalJniHandle (__this.SetAndroidSettings (androidSettings));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setAndroidSettings' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageOfflinePushSettings.AndroidSettings']]"
		[Register ("setAndroidSettings", "(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetAndroidSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_AndroidSettings_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetAndroidSettings (global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings androidSettings)
		{
			// Descriptor: one AndroidSettings argument and a result of the outer class, which is
			// what lets these setters be chained.
			const string __id = "setAndroidSettings.(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			// The try/finally exists for the KeepAlive below, which must run whether or not the
			// Java call throws.
			try {
				// stackalloc places the single JNI argument on the stack; the pointer is only
				// valid while this call runs, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero JNI reference; otherwise the wrapper's Handle
				// is passed, and that handle stays valid only while androidSettings itself is
				// alive.
				__args [0] = new JniArgumentValue (androidSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) androidSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the outer class with TransferLocalRef, so the caller
				// gets a managed object and no local reference is left behind.
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps androidSettings reachable until the Java call has returned; without it the
				// collector could finalize the wrapper after its Handle was read and drop the
				// reference Java is still using.
				global::System.GC.KeepAlive (androidSettings);
			}
		}

		/// <summary>
		/// Cached delegate for the setDescr callback, keyed by its String parameter in the field
		/// name.
		/// </summary>
		static Delegate cb_setDescr_Ljava_lang_String_;
		/// <summary>
		/// Handler tied to SetDescr through its Register attribute.
		/// </summary>
		static Delegate GetSetDescr_Ljava_lang_String_Handler ()
		{
			if (cb_setDescr_Ljava_lang_String_ == null)
				cb_setDescr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDescr_Ljava_lang_String_);
			return cb_setDescr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setDescr on an instance with a managed override; the override's result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetDescr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descr)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is borrowed, so GetString uses DoNotTransfer and leaves its
			// release to the Java caller.
			var descr = JNIEnv.GetString (native_descr, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDescr (descr));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setDescr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDescr", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetDescr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetDescr (string descr)
		{
			// Descriptor: one String argument, returning the outer class.
			const string __id = "setDescr.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			// NewString creates a local reference owned by this method; it is made before the try
			// so the finally block always has it to release.
			IntPtr native_descr = JNIEnv.NewString (descr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_descr);
				// The instance call passes the one-element argument buffer built just above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference keeps the JNI local reference table from filling up
				// when this setter is called many times within one native frame.
				JNIEnv.DeleteLocalRef (native_descr);
			}
		}

		/// <summary>
		/// Cached delegate for the setEnabled callback; its marshal type carries a boolean
		/// parameter.
		/// </summary>
		static Delegate cb_setEnabled_Z;
		/// <summary>
		/// Handler tied to SetEnabled through its Register attribute.
		/// </summary>
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// The boolean arrives by value from Java, so only native__this needs wrapping before the
		/// override runs.
		/// </summary>
		static IntPtr n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEnabled (enabled));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetEnabled_ZHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetEnabled (bool enabled)
		{
			// Descriptor (Z) means a single Java boolean parameter.
			const string __id = "setEnabled.(Z)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			// A bool argument holds no JNI reference, so this setter needs no try/finally and
			// releases nothing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the setExt callback, keyed by its byte-array parameter.
		/// </summary>
		static Delegate cb_setExt_arrayB;
		/// <summary>
		/// Handler tied to SetExt through its Register attribute.
		/// </summary>
		static Delegate GetSetExt_arrayBHandler ()
		{
			if (cb_setExt_arrayB == null)
				cb_setExt_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExt_arrayB);
			return cb_setExt_arrayB;
		}

		/// <summary>
		/// Java entry for setExt on an instance with a managed override; the Java byte[] is exposed
		/// to the override as a managed array and any changes are written back afterwards.
		/// </summary>
		static IntPtr n_SetExt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ext)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray uses DoNotTransfer because the Java array belongs to the caller and must
			// remain valid after this callback.
			var ext = (byte[]) JNIEnv.GetArray (native_ext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override runs first and its return value is converted now, before the array is
			// written back.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetExt (ext));
			// When ext is not null, CopyArray writes the managed contents back into the caller's
			// Java array, so bytes the override changed are seen by Java; for example, if the
			// override sets ext[0] to 7, the Java array's element 0 is 7 on return.
			if (ext != null)
				JNIEnv.CopyArray (ext, native_ext);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setExt' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setExt", "([B)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetExt_arrayBHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetExt (byte[] ext)
		{
			// Descriptor ([B) means a single Java byte[] parameter.
			const string __id = "setExt.([B)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			// NewArray builds a Java byte[] holding ext's bytes; it is created before the try so
			// the finally block can release it.
			IntPtr native_ext = JNIEnv.NewArray (ext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ext);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only when ext was given; with a null ext there is no array to copy
				// back or delete.
				if (ext != null) {
					// Writes the Java array back into ext after the call, so bytes the Java method
					// changed are visible to the caller; if Java overwrote element 2, ext[2] holds
					// the new value afterwards.
					JNIEnv.CopyArray (native_ext, ext);
					// The local reference is deleted only after the copy-back, because CopyArray
					// reads through it.
					JNIEnv.DeleteLocalRef (native_ext);
				}

				// Keeps ext reachable until the copy-back has finished.
				global::System.GC.KeepAlive (ext);
			}
		}

		/// <summary>
		/// Cached delegate for the setIosSettings callback, keyed by its IOSSettings parameter.
		/// </summary>
		static Delegate cb_setIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_;
		/// <summary>
		/// Handler tied to SetIosSettings through its Register attribute.
		/// </summary>
		static Delegate GetSetIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_Handler ()
		{
			if (cb_setIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_ == null)
				cb_setIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_);
			return cb_setIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_;
		}

		/// <summary>
		/// Java entry for setIosSettings; both references are borrowed from the Java caller, so
		/// each wrapper uses DoNotTransfer.
		/// </summary>
		static IntPtr n_SetIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iosSettings)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var iosSettings = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (native_iosSettings, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIosSettings (iosSettings));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setIosSettings' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageOfflinePushSettings.IOSSettings']]"
		[Register ("setIosSettings", "(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetIosSettings_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_IOSSettings_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetIosSettings (global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings iosSettings)
		{
			// Descriptor: one IOSSettings argument, returning the outer class.
			const string __id = "setIosSettings.(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null iosSettings is sent as a zero JNI reference; otherwise the wrapper's
				// Handle is passed, which is why the wrapper must stay alive until the call ends.
				__args [0] = new JniArgumentValue (iosSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) iosSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents iosSettings from being finalized while Java may still be using the
				// handle read from it.
				global::System.GC.KeepAlive (iosSettings);
			}
		}

		/// <summary>
		/// Cached delegate for the outer class's setTitle callback.
		/// </summary>
		static Delegate cb_setTitle_Ljava_lang_String_;
		/// <summary>
		/// Handler tied to the outer SetTitle through its Register attribute.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setTitle on an instance with a managed override; the borrowed title
		/// string is read without taking ownership.
		/// </summary>
		static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;", "GetSetTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings SetTitle (string title)
		{
			const string __id = "setTitle.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings;";
			// Creates the local string reference this setter owns; it is freed in the finally
			// block below.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument's local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']"
		[Register ("com/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings", DoNotGenerateAcw=true)]
		public class AndroidSettings : global::Java.Lang.Object {
			/// <summary>
			/// Metadata for the nested Java class, distinct from the outer class's _members; the $
			/// in the name is the JVM's separator for a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings", typeof (AndroidSettings));

			/// <summary>
			/// Raw JNI handle of the nested Java class; hides the base member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base class's JNI calls resolve against the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, identifies AndroidSettings as the type this binding stands for
			/// when subclass dispatch is decided.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java AndroidSettings object; used when such a reference reaches
			/// managed code, for example as the result of GetAndroidSettings.
			/// </summary>
			protected AndroidSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/constructor[@name='TIMMessageOfflinePushSettings.AndroidSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AndroidSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops early when a subclass's activation has already attached a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() lets a managed subclass of AndroidSettings get its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new object's local reference before construction
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the construction started by StartCreateInstance, after the handle has
				// been attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for n_GetNotifyMode.
			/// </summary>
			static Delegate cb_getNotifyMode;
			/// <summary>
			/// Handler tied to the NotifyMode getter through its Register attribute.
			/// </summary>
			static Delegate GetGetNotifyModeHandler ()
			{
				if (cb_getNotifyMode == null)
					cb_getNotifyMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotifyMode);
				return cb_getNotifyMode;
			}

			/// <summary>
			/// Java entry for getNotifyMode on an AndroidSettings with a managed override.
			/// </summary>
			static IntPtr n_GetNotifyMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The enum wrapper returned by the override is handed to Java as a new local
				// reference to its Java constant.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NotifyMode);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='getNotifyMode' and count(parameter)=0]"
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode NotifyMode {
				[Register ("getNotifyMode", "()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;", "GetGetNotifyModeHandler")]
				get {
					// Descriptor: no parameters, returning the nested NotifyMode enum class.
					const string __id = "getNotifyMode.()Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java enum constant as a NotifyMode and takes over its
					// local reference.
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for n_GetOPPOChannelID; getter and setter of that property have
			/// separate callbacks and handlers.
			/// </summary>
			static Delegate cb_getOPPOChannelID;
			/// <summary>
			/// Handler named on the OPPOChannelID getter's Register attribute.
			/// </summary>
			static Delegate GetGetOPPOChannelIDHandler ()
			{
				if (cb_getOPPOChannelID == null)
					cb_getOPPOChannelID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOPPOChannelID);
				return cb_getOPPOChannelID;
			}

			/// <summary>
			/// Java entry for getOPPOChannelID; the managed string is returned as a new Java
			/// string.
			/// </summary>
			static IntPtr n_GetOPPOChannelID (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OPPOChannelID);
			}

			/// <summary>
			/// Cached delegate for the setOPPOChannelID callback; its marshal type returns nothing,
			/// matching the void Java method.
			/// </summary>
			static Delegate cb_setOPPOChannelID_Ljava_lang_String_;
			/// <summary>
			/// Handler named on the OPPOChannelID setter's Register attribute.
			/// </summary>
			static Delegate GetSetOPPOChannelID_Ljava_lang_String_Handler ()
			{
				if (cb_setOPPOChannelID_Ljava_lang_String_ == null)
					cb_setOPPOChannelID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOPPOChannelID_Ljava_lang_String_);
				return cb_setOPPOChannelID_Ljava_lang_String_;
			}

			/// <summary>
			/// Unlike the other setters here, setOPPOChannelID returns void, so this callback only
			/// assigns the property and hands nothing back to Java.
			/// </summary>
			static void n_SetOPPOChannelID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_OPPOChannelID)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming Java string is borrowed, hence DoNotTransfer.
				var OPPOChannelID = JNIEnv.GetString (native_OPPOChannelID, JniHandleOwnership.DoNotTransfer);
				__this.OPPOChannelID = OPPOChannelID;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='setOPPOChannelID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string OPPOChannelID {
				// A property getter and setter map to two separate Java methods, so each accessor
				// carries its own Register attribute.
				[Register ("getOPPOChannelID", "()Ljava/lang/String;", "GetGetOPPOChannelIDHandler")]
				get {
					const string __id = "getOPPOChannelID.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Descriptor (Ljava/lang/String;)V means one String argument and a void result.
				[Register ("setOPPOChannelID", "(Ljava/lang/String;)V", "GetSetOPPOChannelID_Ljava_lang_String_Handler")]
				set {
					const string __id = "setOPPOChannelID.(Ljava/lang/String;)V";
					// NewString makes the local reference owned by this setter; it is released in
					// the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// InvokeVirtualVoidMethod is used because the Java setter returns nothing;
						// there is no result to wrap.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument's local reference whether or not the Java call
						// throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached delegate for AndroidSettings' n_GetSound.
			/// </summary>
			static Delegate cb_getSound;
			/// <summary>
			/// Handler tied to the Sound getter through its Register attribute.
			/// </summary>
			static Delegate GetGetSoundHandler ()
			{
				if (cb_getSound == null)
					cb_getSound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSound);
				return cb_getSound;
			}

			/// <summary>
			/// Java entry for getSound; the override's Uri goes back to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetSound (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Sound);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='getSound' and count(parameter)=0]"
			public virtual unsafe global::Android.Net.Uri Sound {
				[Register ("getSound", "()Landroid/net/Uri;", "GetGetSoundHandler")]
				get {
					// Descriptor: no parameters, returning android.net.Uri.
					const string __id = "getSound.()Landroid/net/Uri;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped as Android.Net.Uri, whereas IOSSettings.Sound is a
					// plain string.
					return global::Java.Lang.Object.GetObject<Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for AndroidSettings' own getTitle callback, separate from the outer
			/// class's field of the same name.
			/// </summary>
			static Delegate cb_getTitle;
			/// <summary>
			/// Handler tied to AndroidSettings.Title through its Register attribute.
			/// </summary>
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
				return cb_getTitle;
			}

			/// <summary>
			/// Java entry for getTitle on an AndroidSettings with a managed override.
			/// </summary>
			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='getTitle' and count(parameter)=0]"
			public virtual unsafe string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					// The descriptor matches the outer getTitle, but the lookup goes through this
					// class's _members, so it finds the nested class's method.
					const string __id = "getTitle.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString releases the returned local reference after reading it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the setDesc callback.
			/// </summary>
			static Delegate cb_setDesc_Ljava_lang_String_;
			/// <summary>
			/// Handler tied to SetDesc through its Register attribute.
			/// </summary>
			static Delegate GetSetDesc_Ljava_lang_String_Handler ()
			{
				if (cb_setDesc_Ljava_lang_String_ == null)
					cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDesc_Ljava_lang_String_);
				return cb_setDesc_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setDesc; the borrowed string is read with DoNotTransfer and the
			/// override's result is returned as a new local reference.
			/// </summary>
			static IntPtr n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDesc (desc));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='setDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDesc", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;", "GetSetDesc_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings SetDesc (string desc)
			{
				// The Java method here is setDesc, while the outer class uses setDescr; each __id
				// must match its Java method exactly for the lookup to succeed.
				const string __id = "setDesc.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;";
				// Creates the local string reference this method owns, released in finally.
				IntPtr native_desc = JNIEnv.NewString (desc);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_desc);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Returns an AndroidSettings, so calls to the nested setters chain on the
					// nested object.
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local reference even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_desc);
				}
			}

			/// <summary>
			/// Cached delegate for the setNotifyMode callback.
			/// </summary>
			static Delegate cb_setNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_;
			/// <summary>
			/// Handler tied to SetNotifyMode through its Register attribute.
			/// </summary>
			static Delegate GetSetNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_Handler ()
			{
				if (cb_setNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_ == null)
					cb_setNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_);
				return cb_setNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_;
			}

			/// <summary>
			/// Java entry for setNotifyMode; both the instance and the enum constant are borrowed
			/// references, so both wrappers use DoNotTransfer.
			/// </summary>
			static IntPtr n_SetNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var mode = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode> (native_mode, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNotifyMode (mode));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='setNotifyMode' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMMessageOfflinePushSettings.NotifyMode']]"
			[Register ("setNotifyMode", "(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;", "GetSetNotifyMode_Lcom_tencent_imsdk_TIMMessageOfflinePushSettings_NotifyMode_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings SetNotifyMode (global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode mode)
			{
				// Descriptor: one NotifyMode argument, returning AndroidSettings.
				const string __id = "setNotifyMode.(Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode is sent as a zero reference; otherwise the enum wrapper's Handle
					// is passed, which must stay valid until the call returns.
					__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps mode reachable so its handle is not released during the Java call.
					global::System.GC.KeepAlive (mode);
				}
			}

			/// <summary>
			/// Cached delegate for the setSound callback that takes a Uri.
			/// </summary>
			static Delegate cb_setSound_Landroid_net_Uri_;
			/// <summary>
			/// Handler tied to SetSound through its Register attribute.
			/// </summary>
			static Delegate GetSetSound_Landroid_net_Uri_Handler ()
			{
				if (cb_setSound_Landroid_net_Uri_ == null)
					cb_setSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSound_Landroid_net_Uri_);
				return cb_setSound_Landroid_net_Uri_;
			}

			/// <summary>
			/// Java entry for setSound; the borrowed Uri reference is wrapped without ownership
			/// before the override runs.
			/// </summary>
			static IntPtr n_SetSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sound)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var sound = global::Java.Lang.Object.GetObject<Android.Net.Uri> (native_sound, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSound (sound));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setSound", "(Landroid/net/Uri;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;", "GetSetSound_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings SetSound (global::Android.Net.Uri sound)
			{
				// Descriptor: one android.net.Uri argument, returning AndroidSettings.
				const string __id = "setSound.(Landroid/net/Uri;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null sound is sent as a zero reference; otherwise the Uri wrapper's Handle
					// is passed.
					__args [0] = new JniArgumentValue (sound == null ? IntPtr.Zero : ((global::Java.Lang.Object) sound).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Uri wrapper alive until the Java call has returned.
					global::System.GC.KeepAlive (sound);
				}
			}

			/// <summary>
			/// Cached delegate for AndroidSettings' setTitle callback.
			/// </summary>
			static Delegate cb_setTitle_Ljava_lang_String_;
			/// <summary>
			/// Handler tied to AndroidSettings.SetTitle through its Register attribute.
			/// </summary>
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setTitle on an AndroidSettings with a managed override.
			/// </summary>
			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$AndroidSettings']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings SetTitle (string title)
			{
				// Same Java method name as the outer setTitle, but the descriptor returns the
				// nested class and the lookup uses this class's _members.
				const string __id = "setTitle.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$AndroidSettings;";
				// Local string reference owned by this method, released below.
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.AndroidSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']"
		[Register ("com/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings", DoNotGenerateAcw=true)]
		public class IOSSettings : global::Java.Lang.Object {
			/// <summary>
			/// Metadata for the nested IOSSettings Java class, used by both its static field
			/// accessors and its instance methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings", typeof (IOSSettings));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/field[@name='NO_SOUND_NO_VIBRATION']"
			[Register ("NO_SOUND_NO_VIBRATION")]
			public static string NoSoundNoVibration {
				// Each read fetches the Java static field NO_SOUND_NO_VIBRATION through
				// StaticFields; nothing is stored on the managed side.
				get {
					// The key joins the field name with its type descriptor, a java.lang.String.
					const string __id = "NO_SOUND_NO_VIBRATION.Ljava/lang/String;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetString reads the field's value and releases the local reference returned
					// by GetObjectValue.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new Java string into the same static field, so the change is visible to
				// all Java code that reads it.
				set {
					const string __id = "NO_SOUND_NO_VIBRATION.Ljava/lang/String;";
					// Creates the local reference for the new value; it is this setter's to
					// release.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// JniObjectReference wraps the raw handle so SetValue can store it; the
						// field keeps the string object after the local reference is deleted
						// below.
						_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
					} finally {
						// Releases the local reference after the field has been set.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Raw JNI handle of the nested IOSSettings Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base class's JNI calls resolve against IOSSettings.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, identifies IOSSettings as the type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java IOSSettings, for example the object returned by the
			/// IosSettings property.
			/// </summary>
			protected IOSSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/constructor[@name='TIMMessageOfflinePushSettings.IOSSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe IOSSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops early when a subclass's activation has already attached a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// GetType() lets a managed subclass of IOSSettings get its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new object's local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction after the handle is attached.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for n_IsBadgeEnabled, with a boolean-returning marshal type.
			/// </summary>
			static Delegate cb_isBadgeEnabled;
			/// <summary>
			/// Handler tied to the IsBadgeEnabled getter through its Register attribute.
			/// </summary>
			static Delegate GetIsBadgeEnabledHandler ()
			{
				if (cb_isBadgeEnabled == null)
					cb_isBadgeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBadgeEnabled);
				return cb_isBadgeEnabled;
			}

			/// <summary>
			/// Java entry for isBadgeEnabled; the bool result is returned directly with no
			/// reference handling.
			/// </summary>
			static bool n_IsBadgeEnabled (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsBadgeEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='isBadgeEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsBadgeEnabled {
				[Register ("isBadgeEnabled", "()Z", "GetIsBadgeEnabledHandler")]
				get {
					const string __id = "isBadgeEnabled.()Z";
					// The Java boolean comes back as a bool, so there is nothing to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Cached delegate for IOSSettings' n_GetSound.
			/// </summary>
			static Delegate cb_getSound;
			/// <summary>
			/// Handler tied to IOSSettings.Sound through its Register attribute.
			/// </summary>
			static Delegate GetGetSoundHandler ()
			{
				if (cb_getSound == null)
					cb_getSound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSound);
				return cb_getSound;
			}

			/// <summary>
			/// Java entry for getSound; the override's string is returned as a new Java string.
			/// </summary>
			static IntPtr n_GetSound (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Sound);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='getSound' and count(parameter)=0]"
			public virtual unsafe string Sound {
				[Register ("getSound", "()Ljava/lang/String;", "GetGetSoundHandler")]
				get {
					// Here getSound returns a java.lang.String, unlike the AndroidSettings method
					// of the same name, which returns a Uri.
					const string __id = "getSound.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString releases the returned local reference after reading it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for IOSSettings' getTitle callback.
			/// </summary>
			static Delegate cb_getTitle;
			/// <summary>
			/// Handler tied to IOSSettings.Title through its Register attribute.
			/// </summary>
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
				return cb_getTitle;
			}

			/// <summary>
			/// Java entry for getTitle on an IOSSettings with a managed override.
			/// </summary>
			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='getTitle' and count(parameter)=0]"
			public virtual unsafe string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					const string __id = "getTitle.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the text and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the setBadgeEnabled callback, with a boolean parameter.
			/// </summary>
			static Delegate cb_setBadgeEnabled_Z;
			/// <summary>
			/// Handler tied to SetBadgeEnabled through its Register attribute.
			/// </summary>
			static Delegate GetSetBadgeEnabled_ZHandler ()
			{
				if (cb_setBadgeEnabled_Z == null)
					cb_setBadgeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetBadgeEnabled_Z);
				return cb_setBadgeEnabled_Z;
			}

			/// <summary>
			/// The boolean arrives by value, so only native__this needs wrapping; the result
			/// returns as a new local reference.
			/// </summary>
			static IntPtr n_SetBadgeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool badgeEnabled)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBadgeEnabled (badgeEnabled));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='setBadgeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBadgeEnabled", "(Z)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;", "GetSetBadgeEnabled_ZHandler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings SetBadgeEnabled (bool badgeEnabled)
			{
				const string __id = "setBadgeEnabled.(Z)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;";
				// A bool argument holds no reference, so no try/finally is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (badgeEnabled);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns an IOSSettings so that the nested setters can be chained.
				return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for IOSSettings' setDesc callback.
			/// </summary>
			static Delegate cb_setDesc_Ljava_lang_String_;
			/// <summary>
			/// Handler tied to IOSSettings.SetDesc through its Register attribute.
			/// </summary>
			static Delegate GetSetDesc_Ljava_lang_String_Handler ()
			{
				if (cb_setDesc_Ljava_lang_String_ == null)
					cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDesc_Ljava_lang_String_);
				return cb_setDesc_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setDesc; the borrowed string is read with DoNotTransfer.
			/// </summary>
			static IntPtr n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_desc)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var desc = JNIEnv.GetString (native_desc, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDesc (desc));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='setDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDesc", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;", "GetSetDesc_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings SetDesc (string desc)
			{
				// Descriptor: one String argument, returning IOSSettings.
				const string __id = "setDesc.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;";
				// Local string reference owned by this method, released in finally.
				IntPtr native_desc = JNIEnv.NewString (desc);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_desc);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_desc);
				}
			}

			/// <summary>
			/// Cached delegate for the setSound callback that takes a String.
			/// </summary>
			static Delegate cb_setSound_Ljava_lang_String_;
			/// <summary>
			/// Handler tied to IOSSettings.SetSound through its Register attribute.
			/// </summary>
			static Delegate GetSetSound_Ljava_lang_String_Handler ()
			{
				if (cb_setSound_Ljava_lang_String_ == null)
					cb_setSound_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSound_Ljava_lang_String_);
				return cb_setSound_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setSound; the borrowed string is read without taking ownership.
			/// </summary>
			static IntPtr n_SetSound_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sound)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var sound = JNIEnv.GetString (native_sound, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSound (sound));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSound", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;", "GetSetSound_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings SetSound (string sound)
			{
				// Descriptor: one String argument, returning IOSSettings.
				const string __id = "setSound.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;";
				// Local string reference for the argument, released below.
				IntPtr native_sound = JNIEnv.NewString (sound);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sound);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_sound);
				}
			}

			/// <summary>
			/// Cached delegate for IOSSettings' setTitle callback.
			/// </summary>
			static Delegate cb_setTitle_Ljava_lang_String_;
			/// <summary>
			/// Handler tied to IOSSettings.SetTitle through its Register attribute.
			/// </summary>
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setTitle on an IOSSettings with a managed override.
			/// </summary>
			static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$IOSSettings']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;", "GetSetTitle_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings SetTitle (string title)
			{
				// Descriptor: one String argument, returning IOSSettings.
				const string __id = "setTitle.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$IOSSettings;";
				// Local string reference owned by this method.
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.IOSSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument reference once the Java call has finished.
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$NotifyMode']"
		[global::Android.Runtime.Register ("com/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode", DoNotGenerateAcw=true)]
		public sealed class NotifyMode : global::Java.Lang.Enum {
			/// <summary>
			/// Binds a Java enum; NotifyMode is sealed, so no managed subclass can override its
			/// members and it declares no handler delegates.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode", typeof (NotifyMode));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$NotifyMode']/field[@name='Custom']"
			[Register ("Custom")]
			public static global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode Custom {
				// Each read fetches the enum constant Custom from the Java class's static field
				// and wraps it.
				get {
					const string __id = "Custom.Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// GetObjectValue.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$NotifyMode']/field[@name='Normal']"
			[Register ("Normal")]
			public static global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode Normal {
				// Each read fetches the enum constant Normal from its Java static field.
				get {
					const string __id = "Normal.Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI handle of the Java enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes the base Java.Lang.Enum calls resolve against NotifyMode.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, identifies NotifyMode as the type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// internal, so managed code outside this assembly cannot create wrappers; NotifyMode
			/// values come from Java through Custom, Normal, ValueOf and Values.
			/// </summary>
			internal NotifyMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$NotifyMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;", "")]
			public static unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode ValueOf (string name)
			{
				// valueOf is static, so it goes through StaticMethods with no instance; the Java
				// method decides what happens for a name that matches no constant.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;";
				// Local string reference for the name, released in finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with the single name argument; the result is a local reference
					// to an enum constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name reference even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/class[@name='TIMMessageOfflinePushSettings$NotifyMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;", "")]
			public static unsafe global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode[] Values ()
			{
				// Descriptor: no parameters, returning an array of NotifyMode.
				const string __id = "values.()[Lcom/tencent/imsdk/TIMMessageOfflinePushSettings$NotifyMode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a NotifyMode[] and releases its local
				// reference; the element type argument tells it how to wrap each constant.
				return (global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tencent.Imsdk.TIMMessageOfflinePushSettings.NotifyMode));
			}

		}
	}
}
