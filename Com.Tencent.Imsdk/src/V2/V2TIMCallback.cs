/*
 * Declares a callback contract with a success method and an error method that takes an int code
 * and a message, plus an invoker for calling those methods on a Java object that implements it.
 * The invoker first checks the object's Java type, then keeps a global reference to its runtime
 * class, looks up each method id once per instance and calls it directly through JNI. Calls going
 * the other way, from Java into a managed implementation, arrive at the static n_ methods through
 * the handler getters named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker")]
	public partial interface IV2TIMCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker, Com.Tencent.Imsdk, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnError (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker, Com.Tencent.Imsdk, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMCallback", DoNotGenerateAcw=true)]
	internal class IV2TIMCallbackInvoker : global::Java.Lang.Object, IV2TIMCallback {
		/// <summary>
		/// Keyed to the Java interface; Validate tests objects against this interface class, while
		/// method lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMCallback", typeof (IV2TIMCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete runtime class held in class_ref rather than the interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime Java class. It is created in the
		/// constructor, released in Dispose and zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static new IV2TIMCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IV2TIMCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object of the wrong type
			// is rejected with an InvalidCastException that names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.v2.V2TIMCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete makes a second Dispose skip it rather
			// than free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IV2TIMCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it stays
			// valid after this call, and the local one is freed at once.
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		static Delegate? cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Resolves the Java object to its managed implementation; p1 is copied without taking
			// ownership of the Java string.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first lookup against class_ref; zero means not looked up
		/// yet.
		/// </summary>
		IntPtr id_onError_ILjava_lang_String_;
		public unsafe void OnError (int p0, string? p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			// The message becomes a local Java string that is deleted after the call;
			// "(ILjava/lang/String;)V" means an int and a String parameter, void return.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			// Looked up lazily like onError; no argument array is built because onSuccess takes no
			// parameters.
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSuccess);
		}

	}
}
