/*
 * Extends the success/error callback with a progress notification that carries a progress-info
 * object, and supplies an invoker that calls all three methods on a Java object implementing it.
 * The invoker has the same shape as the plain callback's: a type check before wrapping, a
 * per-instance global reference to the runtime class, lazily cached method ids and direct JNI
 * calls. The static n_ methods carry calls the other way, from Java into a managed implementation.
 * The inherited onError and onSuccess are called through a reference of the base callback
 * interface type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMDownloadCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMDownloadCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMDownloadCallbackInvoker")]
	public partial interface IV2TIMDownloadCallback : IJavaObject, global::Com.Tencent.Imsdk.V2.IV2TIMCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMDownloadCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMElem.V2ProgressInfo']]"
		[Register ("onProgress", "(Lcom/tencent/imsdk/v2/V2TIMElem$V2ProgressInfo;)V", "GetOnProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_Handler:Com.Tencent.Imsdk.V2.IV2TIMDownloadCallbackInvoker, Com.Tencent.Imsdk, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void OnProgress (global::Com.Tencent.Imsdk.V2.V2TIMElem.V2ProgressInfo? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMDownloadCallback']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMDownloadCallback", DoNotGenerateAcw=true)]
	internal class IV2TIMDownloadCallbackInvoker : global::Java.Lang.Object, IV2TIMDownloadCallback {
		/// <summary>
		/// Member table keyed to the download-callback Java interface; it backs JniPeerMembers,
		/// ThresholdType and the Validate check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMDownloadCallback", typeof (IV2TIMDownloadCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle as this interface; new hides
		/// Java.Lang.Object.GetObject.
		/// </summary>
		public static new IV2TIMDownloadCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IV2TIMDownloadCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the download-callback interface is rejected before
			// the base constructor stores its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.v2.V2TIMDownloadCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from freeing the global class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IV2TIMDownloadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for use in later method-id
			// lookups, then freed.
			var type = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		static Delegate? cb_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_;
#pragma warning disable 0169
		static Delegate GetOnProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_Handler ()
		{
			if (cb_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_ == null)
				cb_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_);
			return cb_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_;
		}

		static void n_OnProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The progress-info argument is wrapped with DoNotTransfer because Java still owns
			// that reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMElem.V2ProgressInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_;
		public unsafe void OnProgress (global::Com.Tencent.Imsdk.V2.V2TIMElem.V2ProgressInfo? p0)
		{
			if (id_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_ == IntPtr.Zero)
				id_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_ = JNIEnv.GetMethodID (class_ref, "onProgress", "(Lcom/tencent/imsdk/v2/V2TIMElem$V2ProgressInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed as a zero handle. No local reference is created here, so
			// nothing is deleted after the call.
			__args [0] = new JValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_, __args);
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// OnError is declared on the base callback interface, so the call is made through a
			// reference of that type.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback __cast = __this;
			__cast.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_ILjava_lang_String_;
		public unsafe void OnError (int p0, string? p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			// The local Java string for the message is deleted once the call has returned.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMDownloadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with onError, onSuccess is called through the base callback interface that
			// declares it.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback __cast = __this;
			__cast.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			// The id is looked up once per instance against the object's runtime class and reused
			// on later calls.
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSuccess);
		}

	}
}
