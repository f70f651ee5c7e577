/*
 * Connects a Java offline-push manager to .NET in both directions. In the .NET-to-Java direction,
 * DoBackground, DoForeground and SetOfflinePushConfig put their arguments into a small stack array
 * of JNI values, with each managed peer turned into its JNI handle and null turned into
 * IntPtr.Zero. They then call the Java method through the class's static _members table, which
 * looks the method up by its "name.signature" string. In the Java-to-.NET direction, each Register
 * attribute names a handler getter that builds a delegate once and caches it in a static field.
 * That delegate wraps a static n_ method, which turns the raw handles back into managed objects
 * and calls the overridable managed method. The internal invoker wraps Java objects known only as
 * V2TIMOfflinePushManager and uses abstract-method dispatch, while V2TIMOfflinePushManagerImpl
 * uses virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMOfflinePushManager", DoNotGenerateAcw=true)]
	internal class V2TIMOfflinePushManagerInvoker : V2TIMOfflinePushManager {

		/// <summary>
		/// JNI member cache for the invoker, keyed by the Java class name; every method-ID string
		/// in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMOfflinePushManager", typeof (V2TIMOfflinePushManagerInvoker));

		/// <summary>
		/// Hands the shared cache to the Java.Lang.Object machinery, so lookups for this wrapper
		/// use the invoker's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the object's managed type with this type to choose between a direct
		/// call on the declared Java class and a lookup on the object's actual class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// over ownership of that reference or only borrows it.
		/// </summary>
		public V2TIMOfflinePushManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='doBackground' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doBackground", "(ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DoBackground (int p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1)
		{
			// Null becomes IntPtr.Zero, which Java sees as null. The cast means a non-null
			// callback must be a Java.Lang.Object peer, or an InvalidCastException is thrown
			// before any JNI work.
			IntPtr native_p1 = p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle;
			try {
				// The stack array lasts only for this call. Its two slots must follow the Java
				// signature order: the int first, then the callback reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The string must match the Register signature exactly, because the method is
				// found at runtime by this name-and-signature pair.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("doBackground.(ILcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
			// Only the raw handle is passed on, so p1 is kept reachable until the Java call
			// returns; otherwise the collector could finalize the peer while Java is still using
			// its handle.
			if (p1 != null)
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='doForeground' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doForeground", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DoForeground (global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0)
		{
			// Same conversion as in DoBackground: a null callback becomes a Java null, and a
			// non-null one must be a Java.Lang.Object peer.
			IntPtr native_p0 = p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle;
			try {
				// One slot, because doForeground takes only the callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract dispatch through the invoker's cache, using the signature string from
				// the Register attribute.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("doForeground.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
			if (p0 != null)
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManager']/method[@name='setOfflinePushConfig' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMOfflinePushConfig'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setOfflinePushConfig", "(Lcom/tencent/imsdk/v2/V2TIMOfflinePushConfig;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetOfflinePushConfig (global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1)
		{
			// The callback handle is taken before the try. The config handle is read directly into
			// its argument slot below.
			IntPtr native_p1 = p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config is sent to Java as a null reference; nothing is checked on the
				// managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The argument order here must match (config, callback) in the Java signature.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOfflinePushConfig.(Lcom/tencent/imsdk/v2/V2TIMOfflinePushConfig;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
			// Both arguments are kept alive, because only their handles reach Java.
			if (p0 != null)
				global::System.GC.KeepAlive (p0);
			if (p1 != null)
				global::System.GC.KeepAlive (p1);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManagerImpl']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMOfflinePushManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMOfflinePushManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManager {

		/// <summary>
		/// Cache for the concrete Java class; it is separate from the invoker's table because it
		/// names a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMOfflinePushManagerImpl", typeof (V2TIMOfflinePushManagerImpl));

		/// <summary>
		/// JNI class reference taken from the cache, used as the threshold class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base machinery this class's own member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base uses this together with ThresholdType to decide whether a call should go to
		/// this Java class directly or be dispatched by the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in the cache; a subclass instance differs from it, which makes
		/// Java calls dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is protected: instances wrap Java objects that already
		/// exist and never create new ones from .NET.
		/// </summary>
		protected V2TIMOfflinePushManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET doBackground calls; it stays null until the handler
		/// getter is first called.
		/// </summary>
		static Delegate cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on DoBackground. The first call creates
		/// the delegate and later calls return the same one.
		/// </summary>
		static Delegate GetDoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_DoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_doBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Entry point when Java calls doBackground on a peer with a managed override. It looks up
		/// the managed objects without taking ownership of either handle, then calls the virtual
		/// DoBackground so the subclass override runs; the ! only silences nullable warnings and
		/// adds no check.
		/// </summary>
		static void n_DoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, int unreadCount, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DoBackground (unreadCount, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManagerImpl']/method[@name='doBackground' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doBackground", "(ILcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoBackground_ILcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DoBackground (int unreadCount, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Method key checked against the cache; it must match the Register signature.
			const string __id = "doBackground.(ILcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Same null-to-IntPtr.Zero conversion as in the invoker. A non-null callback must be a
			// Java.Lang.Object.
			IntPtr native_callback = callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle;
			try {
				// Slot order is the unread count, then the callback, as in the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (unreadCount);
				__args [1] = new JniArgumentValue (native_callback);
				// When the object is exactly this type, the call goes non-virtually to the Java
				// implementation, so a call that came in through n_DoBackground does not loop back
				// into managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No null check is needed here: GC.KeepAlive accepts null.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET doForeground calls.
		/// </summary>
		static Delegate cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on DoForeground. It creates the delegate once,
		/// on first use.
		/// </summary>
		static Delegate GetDoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_doForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Gets the managed instance and callback from their handles, without taking ownership, and
		/// calls the virtual DoForeground.
		/// </summary>
		static void n_DoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DoForeground (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManagerImpl']/method[@name='doForeground' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("doForeground", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDoForeground_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DoForeground (global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Key for the one-argument doForeground signature.
			const string __id = "doForeground.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_callback = callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle;
			try {
				// A single slot holds the callback handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callback);
				// Virtual dispatch, following the threshold rules explained under DoBackground.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback alive until Java returns.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET setOfflinePushConfig calls.
		/// </summary>
		static Delegate cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetOfflinePushConfig; it builds a two-reference delegate
		/// (_JniMarshal_PPLL_V) once.
		/// </summary>
		static Delegate GetSetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Turns both Java references back into managed objects, neither owned, then calls the
		/// virtual SetOfflinePushConfig.
		/// </summary>
		static void n_SetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native__callback)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The config handle becomes a V2TIMOfflinePushConfig wrapper; the ! does not ensure
			// that it is non-null.
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOfflinePushConfig (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushManagerImpl']/method[@name='setOfflinePushConfig' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMOfflinePushConfig'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setOfflinePushConfig", "(Lcom/tencent/imsdk/v2/V2TIMOfflinePushConfig;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMOfflinePushConfig_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetOfflinePushConfig (global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushConfig? config, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? callback)
		{
			// Key for the two-reference signature: config first, then callback.
			const string __id = "setOfflinePushConfig.(Lcom/tencent/imsdk/v2/V2TIMOfflinePushConfig;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			IntPtr native_callback = callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config is sent as a Java null.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				__args [1] = new JniArgumentValue (native_callback);
				// Virtual dispatch through this class's cache.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until the Java call has finished with their handles.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
