/*
 * Exposes two Java listener interfaces to managed code, each with an internal invoker that wraps a
 * Java object implementing it. Calls run both ways. When Java calls onRecvReceipt or
 * onMessageRevoked on a managed implementation, the runtime gets a delegate from the handler
 * method named in the interface's Register attribute. That delegate's n_ method turns the JNI
 * handles into managed objects and calls the managed method. When managed code holds a
 * Java-implemented listener, the invoker looks up the Java method ID once, passes the argument as
 * a JNI handle and calls into Java. Each invoker holds a global reference to the wrapped object's
 * class, created in its constructor and released in Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageReceiptListener']"
	[Register ("com/tencent/imsdk/ext/message/TIMMessageReceiptListener", "", "Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListenerInvoker")]
	public interface ITIMMessageReceiptListener : global::Com.Tencent.Imsdk.Common.IMBaseListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageReceiptListener']/method[@name='onRecvReceipt' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.ext.message.TIMMessageReceipt&gt;']]"
		[Register ("onRecvReceipt", "(Ljava/util/List;)V", "GetOnRecvReceipt_Ljava_util_List_Handler:Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListenerInvoker, Com.Tencent.Imsdk")]
		unsafe void OnRecvReceipt (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageRevokedListener']"
	[Register ("com/tencent/imsdk/ext/message/TIMMessageRevokedListener", "", "Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListenerInvoker")]
	public interface ITIMMessageRevokedListener : global::Com.Tencent.Imsdk.Common.IMBaseListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageRevokedListener']/method[@name='onMessageRevoked' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.message.TIMMessageLocator']]"
		[Register ("onMessageRevoked", "(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)V", "GetOnMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler:Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListenerInvoker, Com.Tencent.Imsdk")]
		unsafe void OnMessageRevoked (global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator p0);

	}

	/// <summary>
	/// Binds to the existing Java interface; DoNotGenerateAcw=true keeps a Java wrapper class from
	/// being emitted for this invoker, which wraps Java objects that already implement the
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/message/TIMMessageReceiptListener", DoNotGenerateAcw=true)]
	internal class ITIMMessageReceiptListenerInvoker : global::Java.Lang.Object, ITIMMessageReceiptListener {

		/// <summary>
		/// Static member table keyed by the Java interface name and shared by every instance;
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageReceiptListener", typeof (ITIMMessageReceiptListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface;
		/// set in the constructor, used for method lookup and ThresholdClass, and zeroed by
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, which Validate uses to test that a handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returning the concrete class means lookups resolve against the implementing Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the peer typed as the interface; the transfer
		/// flag decides whether the returned wrapper takes ownership of the handle.
		/// </summary>
		public static new ITIMMessageReceiptListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITIMMessageReceiptListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming its actual class, before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.ext.message.TIMMessageReceiptListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when set and then zeroes it, so a second Dispose does
		/// not delete the same global reference twice; the base call then releases the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference valid only in the current JNI frame, so it is
		/// promoted to a global one before the local is deleted.
		/// </summary>
		public ITIMMessageReceiptListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and reused for every registration
		/// across all instances.
		/// </summary>
		static Delegate cb_onRecvReceipt_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnRecvReceipt on the interface; the runtime asks for
		/// it when a managed implementation is registered with Java, and it wraps
		/// n_OnRecvReceipt_Ljava_util_List_ in a delegate of the matching JNI marshal shape.
		/// </summary>
		static Delegate GetOnRecvReceipt_Ljava_util_List_Handler ()
		{
			if (cb_onRecvReceipt_Ljava_util_List_ == null)
				cb_onRecvReceipt_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvReceipt_Ljava_util_List_);
			return cb_onRecvReceipt_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls into a managed listener: both handles stay owned by the Java
		/// caller, hence DoNotTransfer, and the list handle is wrapped as an IList of
		/// TIMMessageReceipt before the managed method runs.
		/// </summary>
		static void n_OnRecvReceipt_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvReceipt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first call; it is looked up on class_ref so it
		/// targets the implementing class.
		/// </summary>
		IntPtr id_onRecvReceipt_Ljava_util_List_;
		public unsafe void OnRecvReceipt (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0)
		{
			if (id_onRecvReceipt_Ljava_util_List_ == IntPtr.Zero)
				id_onRecvReceipt_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRecvReceipt", "(Ljava/util/List;)V");
			// Local reference made for the argument and deleted right after the call, because Java
			// needs it only while onRecvReceipt runs.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt>.ToLocalJniHandle (p0);
			// One JValue slot, matching the single parameter in the (Ljava/util/List;)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onRecvReceipt_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Same invoker pattern for the revoked-message listener; its argument is an existing Java
	/// object, so no conversion or cleanup of the argument is needed.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/message/TIMMessageRevokedListener", DoNotGenerateAcw=true)]
	internal class ITIMMessageRevokedListenerInvoker : global::Java.Lang.Object, ITIMMessageRevokedListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageRevokedListener", typeof (ITIMMessageRevokedListenerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static new ITIMMessageRevokedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITIMMessageRevokedListener> (handle, transfer);
		}

		/// <summary>
		/// Same check as the receipt invoker's Validate, made against the revoked-listener
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.ext.message.TIMMessageRevokedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// As with the receipt invoker, the class reference is made global before the local one is
		/// freed.
		/// </summary>
		public ITIMMessageRevokedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnMessageRevoked's Register attribute and built once, like the receipt handler.
		/// </summary>
		static Delegate GetOnMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler ()
		{
			if (cb_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ == null)
				cb_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_);
			return cb_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
		}

		static void n_OnMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The locator handle is wrapped as a TIMMessageLocator peer without taking ownership,
			// since the Java caller keeps the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageRevoked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
		public unsafe void OnMessageRevoked (global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator p0)
		{
			if (id_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ == IntPtr.Zero)
				id_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ = JNIEnv.GetMethodID (class_ref, "onMessageRevoked", "(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)V");
			JValue* __args = stackalloc JValue [1];
			// A null locator is sent as Java null; otherwise the object's existing handle is
			// passed directly, so no local reference is created and none is deleted after the
			// call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_, __args);
		}

	}
}
