/*
 * Binds two Java classes of the IM SDK to managed code through JNI. ICallback wraps a Java generic
 * callback whose `cb` and `valueCallback` fields are reached through the Cb and ValueCallback
 * properties. IMContext wraps an object fetched with the static Instance getter. Managed calls
 * such as Done, Fail, Init or ReadyCheck turn their arguments into JNI references and call the
 * matching Java method by a "name.signature" string. In the other direction, when Java calls one
 * of these methods on an object bound to a managed subclass, the runtime uses the connector named
 * in the Register attribute. That connector returns a cached static delegate to an n_ handler,
 * which looks up the managed peer and calls the virtual member, so an override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.Imsdk.Common {
	[global::Android.Runtime.Register ("com/tencent/imsdk/common/ICallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class ICallback : global::Java.Lang.Object {

		// These cache the marshalling delegates. Each is null until its Get…Handler connector
		// first runs, and later calls reuse the same delegate.
		static Delegate cb_done_Ljava_lang_Object_;
		static Delegate cb_fail_ILjava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/field[@name='cb']"
		[Register ("cb")]
		protected ITIMCallBack Cb {
			// The Java field is read by name and JNI type signature. GetObject takes ownership of
			// the returned local reference (TransferLocalRef), so no explicit delete is needed. A
			// null field yields a zero handle, which maps to null.
			get { return global::Java.Lang.Object.GetObject<ITIMCallBack> (_members.InstanceFields.GetObjectValue ("cb.Lcom/tencent/imsdk/TIMCallBack;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A null value becomes a zero handle, which stores Java null. The field keeps its
				// own reference once SetValue returns, so the temporary local reference is deleted
				// in finally, even if SetValue throws.
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("cb.Lcom/tencent/imsdk/TIMCallBack;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/field[@name='valueCallback']"
		[Register ("valueCallback")]
		protected ITIMValueCallBack ValueCallback {
			// Same pattern as Cb, but for the Java `valueCallback` field with its TIMValueCallBack
			// signature.
			get { return global::Java.Lang.Object.GetObject<ITIMValueCallBack> (_members.InstanceFields.GetObjectValue ("valueCallback.Lcom/tencent/imsdk/TIMValueCallBack;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("valueCallback.Lcom/tencent/imsdk/TIMValueCallBack;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Exposes the JNI class handle that _members looked up for
		// com/tencent/imsdk/common/ICallback.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// These tell the binding runtime which Java class and managed type form this binding's
		// boundary, as distinct from managed subclasses of it.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Created once per type. It caches the class and the field and method IDs, keyed by the
		// "name.signature" strings below; each string must match the Java declaration exactly or
		// the lookup fails at runtime.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/common/ICallback", typeof (ICallback));
		// Activation constructor: wraps an existing Java object, and `transfer` says whether this
		// peer takes over the given reference.
		protected ICallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/constructor[@name='ICallback' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMCallBack;)V", "")]
		protected unsafe ICallback (ITIMCallBack cb) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed as a Java null reference. Otherwise the argument is
				// cast to Java.Lang.Object to reach its handle, so implementations must derive
				// from that class.
				__args [0] = new JniArgumentValue (((object) cb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				// Creation is split into two steps. StartCreateInstance allocates the Java object
				// for the runtime type, SetHandle binds it to this peer, and FinishCreateInstance
				// then runs the constructor with the same arguments, so the peer is already
				// registered when Java construction code runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/imsdk/TIMCallBack;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/imsdk/TIMCallBack;)V", this, __args);
			} finally {
				// Keeps the callback reachable until the JNI calls that use its handle have
				// finished.
				GC.KeepAlive (cb);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/constructor[@name='ICallback' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMValueCallBack']]"
		[Register (".ctor", "(Lcom/tencent/imsdk/TIMValueCallBack;)V", "")]
		protected unsafe ICallback (ITIMValueCallBack cb) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same steps as the TIMCallBack constructor. Only the JNI signature differs, and
			// it selects which Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) cb) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/imsdk/TIMValueCallBack;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/imsdk/TIMValueCallBack;)V", this, __args);
			} finally {
				GC.KeepAlive (cb);
			}
		}

		// Connector named in Done's Register attribute. It wraps n_Done_Ljava_lang_Object_ with
		// JNINativeWrapper on first use and returns the cached delegate afterwards.
		static Delegate GetDone_Ljava_lang_Object_Handler ()
		{
			if (cb_done_Ljava_lang_Object_ == null)
				cb_done_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Done_Ljava_lang_Object_);
			return cb_done_Ljava_lang_Object_;
		}

		// Entry point when Java calls done. DoNotTransfer is used because both references belong
		// to the JNI call frame. A null `data` reference maps to null before the virtual Done
		// runs.
		static void n_Done_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Tencent.Imsdk.Common.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.Done (data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/method[@name='done' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("done", "(Ljava/lang/Object;)V", "GetDone_Ljava_lang_Object_Handler")]
		public virtual unsafe void Done (global::Java.Lang.Object data)
		{
			// `data` is turned into a local reference for the call and deleted in finally.
			// KeepAlive keeps the managed wrapper alive until the Java call returns.
			IntPtr native_data = JNIEnv.ToLocalJniHandle (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("done.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (data);
			}
		}

		// Connector for Fail; it caches the delegate the same way
		// GetDone_Ljava_lang_Object_Handler does.
		static Delegate GetFail_ILjava_lang_String_Handler ()
		{
			if (cb_fail_ILjava_lang_String_ == null)
				cb_fail_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Fail_ILjava_lang_String_);
			return cb_fail_ILjava_lang_String_;
		}

		// `code` arrives as a plain int. The Java string is copied into a managed string, and a
		// null Java string yields null even though Fail's parameter is declared non-nullable.
		static void n_Fail_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_descr)
		{
			global::Com.Tencent.Imsdk.Common.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? descr = JNIEnv.GetString (native_descr, JniHandleOwnership.DoNotTransfer);
			__this.Fail (code, descr!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='ICallback']/method[@name='fail' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("fail", "(ILjava/lang/String;)V", "GetFail_ILjava_lang_String_Handler")]
		public virtual unsafe void Fail (int code, string descr)
		{
			// NewString creates a Java string from `descr`. Its local reference is released in
			// finally whether or not the Java call throws.
			IntPtr native_descr = JNIEnv.NewString (descr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_descr);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fail.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_descr);
			}
		}

	}

}

namespace Com.Tencent.Imsdk.Common {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/common/IMContext", DoNotGenerateAcw=true)]
	public class IMContext : global::Java.Lang.Object {

		/// <summary>
		/// One cached delegate per instance method that a managed subclass can override. Instance
		/// has no connector, because a static getter cannot be overridden.
		/// </summary>
		static Delegate cb_getApplicationContext;
		static Delegate cb_getContextFetcher;
		static Delegate cb_init_Lcom_tencent_imsdk_common_IContextFetcher_;
		static Delegate cb_readyCheck;
		static Delegate cb_runOnMainThread_Ljava_lang_Runnable_;

		/// <summary>
		/// Shared lookup cache for com/tencent/imsdk/common/IMContext, used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/common/IMContext", typeof (IMContext));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is this activation one, so managed code gets an IMContext through
		/// Instance or through a subclass.
		/// </summary>
		protected IMContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Returns the managed override's Context to Java as a new local reference. A null context
		/// becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Common.IMContext __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='getApplicationContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context? ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				// The method is invoked with no arguments. GetObject takes over the returned local
				// reference and maps a Java null to null.
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetContextFetcherHandler ()
		{
			if (cb_getContextFetcher == null)
				cb_getContextFetcher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContextFetcher);
			return cb_getContextFetcher;
		}

		/// <summary>
		/// Same shape as n_GetApplicationContext, but it returns the ContextFetcher value.
		/// </summary>
		static IntPtr n_GetContextFetcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Common.IMContext __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContextFetcher);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='getContextFetcher' and count(parameter)=0]"
		public virtual unsafe global::Com.Tencent.Imsdk.Common.IContextFetcher? ContextFetcher {
			[Register ("getContextFetcher", "()Lcom/tencent/imsdk/common/IContextFetcher;", "GetGetContextFetcherHandler")]
			get {
				const string __id = "getContextFetcher.()Lcom/tencent/imsdk/common/IContextFetcher;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IContextFetcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Tencent.Imsdk.Common.IMContext Instance {
			// A static call through StaticMethods, with no instance argument. Whether repeated
			// reads give the same object depends on what Java getInstance returns.
			[Register ("getInstance", "()Lcom/tencent/imsdk/common/IMContext;", "")]
			get {
				const string __id = "getInstance.()Lcom/tencent/imsdk/common/IMContext;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for Init; it builds and caches the delegate to
		/// n_Init_Lcom_tencent_imsdk_common_IContextFetcher_.
		/// </summary>
		static Delegate GetInit_Lcom_tencent_imsdk_common_IContextFetcher_Handler ()
		{
			if (cb_init_Lcom_tencent_imsdk_common_IContextFetcher_ == null)
				cb_init_Lcom_tencent_imsdk_common_IContextFetcher_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Lcom_tencent_imsdk_common_IContextFetcher_);
			return cb_init_Lcom_tencent_imsdk_common_IContextFetcher_;
		}

		/// <summary>
		/// The fetcher reference belongs to the JNI frame (DoNotTransfer). A null fetcher reaches
		/// Init as null despite the null-forgiving operator.
		/// </summary>
		static void n_Init_Lcom_tencent_imsdk_common_IContextFetcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fetcher)
		{
			global::Com.Tencent.Imsdk.Common.IMContext __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.Common.IContextFetcher? fetcher = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IContextFetcher> (native_fetcher, JniHandleOwnership.DoNotTransfer);
			__this.Init (fetcher!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.common.IContextFetcher']]"
		[Register ("init", "(Lcom/tencent/imsdk/common/IContextFetcher;)V", "GetInit_Lcom_tencent_imsdk_common_IContextFetcher_Handler")]
		public virtual unsafe void Init (global::Com.Tencent.Imsdk.Common.IContextFetcher? fetcher)
		{
			// A null fetcher is sent as a Java null reference. KeepAlive stops the wrapper from
			// being collected while Java still uses its handle during the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) fetcher) == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
				const string __id = "init.(Lcom/tencent/imsdk/common/IContextFetcher;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (fetcher);
			}
		}

		/// <summary>
		/// Connector for ReadyCheck; the delegate is created once and reused.
		/// </summary>
		static Delegate GetReadyCheckHandler ()
		{
			if (cb_readyCheck == null)
				cb_readyCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadyCheck);
			return cb_readyCheck;
		}

		/// <summary>
		/// Returns the IMErrInfo from the managed ReadyCheck to Java as a local reference, with
		/// null mapped to a zero handle.
		/// </summary>
		static IntPtr n_ReadyCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Common.IMContext __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadyCheck ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='readyCheck' and count(parameter)=0]"
		[Register ("readyCheck", "()Lcom/tencent/imsdk/utils/IMErrInfo;", "GetReadyCheckHandler")]
		public virtual unsafe global::Com.Tencent.Imsdk.Utils.IMErrInfo? ReadyCheck ()
		{
			// Calls Java readyCheck with no arguments and wraps the returned IMErrInfo. A Java
			// null result comes back as null.
			const string __id = "readyCheck.()Lcom/tencent/imsdk/utils/IMErrInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Utils.IMErrInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRunOnMainThread_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runOnMainThread_Ljava_lang_Runnable_ == null)
				cb_runOnMainThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunOnMainThread_Ljava_lang_Runnable_);
			return cb_runOnMainThread_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Java Runnable is wrapped as a managed IRunnable, so the managed RunOnMainThread
		/// receives it like any other runnable.
		/// </summary>
		static void n_RunOnMainThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			global::Com.Tencent.Imsdk.Common.IMContext __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Common.IMContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? runnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer);
			__this.RunOnMainThread (runnable!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/class[@name='IMContext']/method[@name='runOnMainThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("runOnMainThread", "(Ljava/lang/Runnable;)V", "GetRunOnMainThread_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void RunOnMainThread (global::Java.Lang.IRunnable runnable)
		{
			// Only forwards the runnable to Java runOnMainThread; when and on which thread it runs
			// is decided by the Java implementation. KeepAlive holds the runnable's wrapper until
			// the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				const string __id = "runOnMainThread.(Ljava/lang/Runnable;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (runnable);
			}
		}

	}
}
