/*
 * Lets .NET code receive the SDK's connection and account events: connecting, connect success,
 * connect failure with a code and message, being kicked offline, OnUserSigExpired, and updates to
 * the user's own info. Java delivers each event through a static n_ method. That method resolves
 * the managed peer, converts strings and objects, and calls a virtual On* method that subclasses
 * override. The base On* methods call the Java method of the same name. The public constructor
 * creates a matching Java object, so the Java side has something to invoke. The invoker class
 * gives the runtime a concrete type for wrapping Java listener objects that have no managed
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSDKListener", DoNotGenerateAcw=true)]
	public abstract class V2TIMSDKListener : global::Java.Lang.Object {

		/// <summary>
		/// JNI member cache for the Java listener class; every On* key string is resolved through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSDKListener", typeof (V2TIMSDKListener));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class reference used by the base to choose between non-virtual and virtual Java
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener; the invoker also uses this path.
		/// </summary>
		protected V2TIMSDKListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/constructor[@name='V2TIMSDKListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMSDKListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the subclass's own type, so a managed override is matched with a Java
				// object of its own class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor after the handle has been stored on the
				// previous line.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onConnectFailed calls.
		/// </summary>
		static Delegate cb_onConnectFailed_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnConnectFailed. The delegate is created
		/// once.
		/// </summary>
		static Delegate GetOnConnectFailed_ILjava_lang_String_Handler ()
		{
			if (cb_onConnectFailed_ILjava_lang_String_ == null)
				cb_onConnectFailed_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnConnectFailed_ILjava_lang_String_);
			return cb_onConnectFailed_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java error string to a .NET string, without freeing the caller's reference,
		/// and forwards it with the code.
		/// </summary>
		static void n_OnConnectFailed_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_error)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and adds no check.
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectFailed (code, error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onConnectFailed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onConnectFailed", "(ILjava/lang/String;)V", "GetOnConnectFailed_ILjava_lang_String_Handler")]
		public virtual unsafe void OnConnectFailed (int code, string? error)
		{
			const string __id = "onConnectFailed.(ILjava/lang/String;)V";
			// Creates a new local JNI reference for the message; it must be deleted after the
			// call.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_error);
				// Virtual dispatch: calls arriving from Java into a plain V2TIMSDKListener go to
				// the Java method instead of coming back into managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in the finally block even if the call throws, so the local reference is
				// not left behind in the thread's JNI reference table.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onConnectSuccess calls.
		/// </summary>
		static Delegate cb_onConnectSuccess;
#pragma warning disable 0169
		static Delegate GetOnConnectSuccessHandler ()
		{
			if (cb_onConnectSuccess == null)
				cb_onConnectSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectSuccess);
			return cb_onConnectSuccess;
		}

		/// <summary>
		/// Resolves the peer and calls the managed OnConnectSuccess; there are no arguments to
		/// convert.
		/// </summary>
		static void n_OnConnectSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onConnectSuccess' and count(parameter)=0]"
		[Register ("onConnectSuccess", "()V", "GetOnConnectSuccessHandler")]
		public virtual unsafe void OnConnectSuccess ()
		{
			const string __id = "onConnectSuccess.()V";
			try {
				// A null argument pointer suits a method with no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onConnecting calls.
		/// </summary>
		static Delegate cb_onConnecting;
#pragma warning disable 0169
		static Delegate GetOnConnectingHandler ()
		{
			if (cb_onConnecting == null)
				cb_onConnecting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnecting);
			return cb_onConnecting;
		}

		/// <summary>
		/// Resolves the peer and calls the managed OnConnecting.
		/// </summary>
		static void n_OnConnecting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnecting ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onConnecting' and count(parameter)=0]"
		[Register ("onConnecting", "()V", "GetOnConnectingHandler")]
		public virtual unsafe void OnConnecting ()
		{
			const string __id = "onConnecting.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onKickedOffline calls.
		/// </summary>
		static Delegate cb_onKickedOffline;
#pragma warning disable 0169
		static Delegate GetOnKickedOfflineHandler ()
		{
			if (cb_onKickedOffline == null)
				cb_onKickedOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnKickedOffline);
			return cb_onKickedOffline;
		}

		/// <summary>
		/// Resolves the peer and calls the managed OnKickedOffline.
		/// </summary>
		static void n_OnKickedOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnKickedOffline ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onKickedOffline' and count(parameter)=0]"
		[Register ("onKickedOffline", "()V", "GetOnKickedOfflineHandler")]
		public virtual unsafe void OnKickedOffline ()
		{
			const string __id = "onKickedOffline.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onSelfInfoUpdated calls.
		/// </summary>
		static Delegate cb_onSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_;
#pragma warning disable 0169
		static Delegate GetOnSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Handler ()
		{
			if (cb_onSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_ == null)
				cb_onSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_);
			return cb_onSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_;
		}

		/// <summary>
		/// Wraps the Java info object in a V2TIMUserFullInfo peer without owning it, then calls the
		/// virtual OnSelfInfoUpdated.
		/// </summary>
		static void n_OnSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelfInfoUpdated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onSelfInfoUpdated' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMUserFullInfo']]"
		[Register ("onSelfInfoUpdated", "(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;)V", "GetOnSelfInfoUpdated_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Handler")]
		public virtual unsafe void OnSelfInfoUpdated (global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo? info)
		{
			const string __id = "onSelfInfoUpdated.(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info is sent as a Java null.
				__args [0] = new JniArgumentValue (info == null ? IntPtr.Zero : info.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the info peer reachable until Java returns, because only its handle was
				// passed on.
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET onUserSigExpired calls.
		/// </summary>
		static Delegate cb_onUserSigExpired;
#pragma warning disable 0169
		static Delegate GetOnUserSigExpiredHandler ()
		{
			if (cb_onUserSigExpired == null)
				cb_onUserSigExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUserSigExpired);
			return cb_onUserSigExpired;
		}

		/// <summary>
		/// Resolves the peer and calls the managed OnUserSigExpired.
		/// </summary>
		static void n_OnUserSigExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMSDKListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserSigExpired ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMSDKListener']/method[@name='onUserSigExpired' and count(parameter)=0]"
		[Register ("onUserSigExpired", "()V", "GetOnUserSigExpiredHandler")]
		public virtual unsafe void OnUserSigExpired ()
		{
			// Key for the no-argument onUserSigExpired signature.
			const string __id = "onUserSigExpired.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Registered for the same Java class as V2TIMSDKListener, so the runtime can wrap a Java
	/// listener in this concrete type when the abstract base itself cannot be created.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMSDKListener", DoNotGenerateAcw=true)]
	internal class V2TIMSDKListenerInvoker : V2TIMSDKListener {

		/// <summary>
		/// Separate cache keyed to the invoker type, for the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMSDKListener", typeof (V2TIMSDKListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's managed type, so the base can decide how calls on invoker-wrapped
		/// objects are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; the invoker never creates a Java object.
		/// </summary>
		public V2TIMSDKListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
