/*
 * Bridges the Java message listener interface and .NET in both directions, and adapts the
 * conversation listener interface to .NET events. The message invoker wraps a checked Java handle
 * and keeps a global reference to its runtime class. Its methods forward each call by caching a
 * method ID and marshalling either a list or a message plus three numbers over JNI, while its
 * static n_ methods carry Java calls into a managed listener. The conversation implementor is a
 * Java-visible object that turns each of its six callbacks into a call to a matching EventHandler
 * field with a fixed sender. The remaining classes hold callback arguments for those events.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Conversation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']"
	[Register ("com/tencent/imsdk/conversation/MessageListener", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	internal class IMessageListenerInvoker : global::Java.Lang.Object, IMessageListener {

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object. The constructor
		/// creates it, Dispose frees it, and every method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Shared JNI metadata for the message listener interface. Validate uses its peer class for
		/// the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/conversation/MessageListener", typeof (IMessageListenerInvoker));

		/// <summary>
		/// Interface class used for the instance test, so any Java class that implements the
		/// interface is accepted.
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
		/// Reports the object's concrete class from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw handle to a managed IMessageListener, applying the caller's ownership
		/// transfer.
		/// </summary>
		public static IMessageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessageListener> (handle, transfer);
		}

		/// <summary>
		/// Called within the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the base class takes ownership. The message names both the
		/// handle's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.conversation.MessageListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is set, then zeroes it so that repeated Dispose
		/// calls stay harmless before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that is valid only in this native frame.
			// It is promoted to a global reference for later method lookups, and the local
			// reference is freed immediately.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Static cache that keeps one native-callable delegate alive and reused for onRecvMessage.
		/// </summary>
		static Delegate cb_onRecvMessage_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper on first use. The cast fixes its signature to the (env, this, list)
		/// parameters of n_OnRecvMessage.
		/// </summary>
		static Delegate GetOnRecvMessage_Ljava_util_List_Handler ()
		{
			if (cb_onRecvMessage_Ljava_util_List_ == null)
				cb_onRecvMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvMessage_Ljava_util_List_);
			return cb_onRecvMessage_Ljava_util_List_;
		}

		/// <summary>
		/// Java calling onRecvMessage on a managed listener lands here. Both handles are borrowed,
		/// so neither is released. The list is wrapped as an IList of Msg before it is dispatched.
		/// </summary>
		static void n_OnRecvMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IMessageListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Conversation.Msg>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRecvMessage_Ljava_util_List_;
		public unsafe void OnRecvMessage (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			// The method ID is resolved once per instance against class_ref and then reused. This
			// must not happen after Dispose has zeroed class_ref.
			if (id_onRecvMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onRecvMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRecvMessage", "(Ljava/util/List;)V");
			// Creates a local Java list reference for the managed list. It is deleted after the
			// call so repeated callbacks do not exhaust the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Conversation.Msg>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRecvMessage_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRecvMessageReceipts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnRecvMessageReceipts_Ljava_util_List_Handler ()
		{
			// Same caching pattern, for the receipts callback.
			if (cb_onRecvMessageReceipts_Ljava_util_List_ == null)
				cb_onRecvMessageReceipts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvMessageReceipts_Ljava_util_List_);
			return cb_onRecvMessageReceipts_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list handle as an IList of TIMMessageReceipt before dispatching it.
		/// </summary>
		static void n_OnRecvMessageReceipts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IMessageListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvMessageReceipts (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRecvMessageReceipts_Ljava_util_List_;
		public unsafe void OnRecvMessageReceipts (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0)
		{
			// Separate cached ID per Java method; each uses the (Ljava/util/List;)V signature that
			// matches its single list argument.
			if (id_onRecvMessageReceipts_Ljava_util_List_ == IntPtr.Zero)
				id_onRecvMessageReceipts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRecvMessageReceipts", "(Ljava/util/List;)V");
			// Temporary list reference, freed right after the Java call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRecvMessageReceipts_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRevokeMessage_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnRevokeMessage_Ljava_util_List_Handler ()
		{
			if (cb_onRevokeMessage_Ljava_util_List_ == null)
				cb_onRevokeMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRevokeMessage_Ljava_util_List_);
			return cb_onRevokeMessage_Ljava_util_List_;
		}

		/// <summary>
		/// Same borrowed-handle path as the other list callbacks, here with TIMMessageLocator
		/// elements.
		/// </summary>
		static void n_OnRevokeMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IMessageListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRevokeMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRevokeMessage_Ljava_util_List_;
		public unsafe void OnRevokeMessage (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0)
		{
			// Resolved on the first call against class_ref, then reused.
			if (id_onRevokeMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onRevokeMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRevokeMessage", "(Ljava/util/List;)V");
			// Local list reference for this call only. It is deleted once CallVoidMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRevokeMessage_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onUpdateMessage_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUpdateMessage_Ljava_util_List_Handler ()
		{
			if (cb_onUpdateMessage_Ljava_util_List_ == null)
				cb_onUpdateMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdateMessage_Ljava_util_List_);
			return cb_onUpdateMessage_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list as an IList of Msg, the same element type as onRecvMessage.
		/// </summary>
		static void n_OnUpdateMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IMessageListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Conversation.Msg>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpdateMessage_Ljava_util_List_;
		public unsafe void OnUpdateMessage (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			if (id_onUpdateMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onUpdateMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUpdateMessage", "(Ljava/util/List;)V");
			// Converted and freed around the call, as in OnRecvMessage.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.Conversation.Msg>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpdateMessage_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the one callback whose arguments are an object and three primitives
		/// instead of a single list.
		/// </summary>
		static Delegate cb_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ;
#pragma warning disable 0169
		static Delegate GetOnUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJHandler ()
		{
			if (cb_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ == null)
				cb_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJJ_V) n_OnUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ);
			return cb_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ;
		}

		/// <summary>
		/// The int and long arguments arrive as plain values and pass through unchanged. Only the
		/// Msg handle is borrowed and resolved to its managed peer.
		/// </summary>
		static void n_OnUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, long p3)
		{
			global::Com.Tencent.Imsdk.Conversation.IMessageListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Conversation.Msg p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.Msg> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUploadProgress (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ;
		public unsafe void OnUploadProgress (global::Com.Tencent.Imsdk.Conversation.Msg p0, int p1, long p2, long p3)
		{
			// The JNI signature (Lcom/tencent/imsdk/conversation/Msg;IJJ)V has to match the
			// argument array below in both order and types: one object, one int and two longs.
			if (id_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ == IntPtr.Zero)
				id_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ = JNIEnv.GetMethodID (class_ref, "onUploadProgress", "(Lcom/tencent/imsdk/conversation/Msg;IJJ)V");
			// Four slots, one for each Java parameter. Unlike the list methods, no temporary
			// reference is created here, so nothing is deleted afterward.
			JValue* __args = stackalloc JValue [4];
			// A null Msg becomes IntPtr.Zero, which Java receives as null. Otherwise the existing
			// handle of the message is passed without creating a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJ, __args);
		}

	}


	/// <summary>
	/// Carries the message list from an onRecvMessage callback to event handlers. It stores the
	/// reference it is given.
	/// </summary>
	public class RecvMessageEventArgs : global::System.EventArgs {

		public RecvMessageEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed object with a Java peer of the registered class name. It receives conversation
	/// listener callbacks from Java and raises a .NET event for each one.
	/// </summary>
	[Register ("mono/com/tencent/imsdk/conversation/ConversationListenerImplementor")]
	internal sealed class IConversationListenerImplementor : global::Java.Lang.Object, global::Com.Tencent.Imsdk.Conversation.IConversationListener {

		/// <summary>
		/// Object passed as the sender argument on every event this instance raises. It is fixed at
		/// construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java peer is created through its no-argument constructor in two steps.
		/// StartCreateInstance yields a local reference that the base class takes over
		/// (TransferLocalRef), and FinishCreateInstance runs the Java constructor on that handle.
		/// </summary>
		public IConversationListenerImplementor (object sender) :
			base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/conversation/ConversationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		/// <summary>
		/// True only when all six handler fields are null. For example, attaching just
		/// OnSyncServerStartHandler makes it return false. The trailing true lets every handler
		/// check be written in the same form.
		/// </summary>
		internal static bool __IsEmpty (IConversationListenerImplementor value)
		{
			return 
				value.OnAddConversationHandler == null &&
				value.OnDeleteConversationHandler == null &&
				value.OnSyncServerFailedHandler == null &&
				value.OnSyncServerFinishHandler == null &&
				value.OnSyncServerStartHandler == null &&
				value.OnUpdateConversationHandler == null &&
				true;
		}
#pragma warning restore 0169

		public EventHandler<AddConversationEventArgs> OnAddConversationHandler;
#pragma warning disable 0169
		/// <summary>
		/// The argument object is built even when no handler is attached. The handler is copied to
		/// a local first, so a handler cleared on another thread between the null check and the
		/// call cannot cause a NullReferenceException.
		/// </summary>
		public void OnAddConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			AddConversationEventArgs __args = new AddConversationEventArgs (p0);
			EventHandler<AddConversationEventArgs> handler = OnAddConversationHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169

		public EventHandler<DeleteConversationEventArgs> OnDeleteConversationHandler;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OnAddConversation, raising OnDeleteConversationHandler with the list it
		/// receives.
		/// </summary>
		public void OnDeleteConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			DeleteConversationEventArgs __args = new DeleteConversationEventArgs (p0);
			EventHandler<DeleteConversationEventArgs> handler = OnDeleteConversationHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169

		public EventHandler OnSyncServerFailedHandler;
#pragma warning disable 0169
		/// <summary>
		/// Has no callback data, so a fresh empty EventArgs is passed.
		/// </summary>
		public void OnSyncServerFailed ()
		{
			EventArgs __args = new EventArgs ();
			EventHandler handler = OnSyncServerFailedHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169

		public EventHandler OnSyncServerFinishHandler;
#pragma warning disable 0169
		/// <summary>
		/// Raises OnSyncServerFinishHandler through a local copy, so a concurrent unsubscribe
		/// cannot null it mid-call.
		/// </summary>
		public void OnSyncServerFinish ()
		{
			EventArgs __args = new EventArgs ();
			EventHandler handler = OnSyncServerFinishHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169

		public EventHandler OnSyncServerStartHandler;
#pragma warning disable 0169
		/// <summary>
		/// Same local-copy and null-check pattern as the other sync callbacks.
		/// </summary>
		public void OnSyncServerStart ()
		{
			EventArgs __args = new EventArgs ();
			EventHandler handler = OnSyncServerStartHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169

		public EventHandler<UpdateConversationEventArgs> OnUpdateConversationHandler;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the list in UpdateConversationEventArgs and raises the handler only if one is
		/// attached.
		/// </summary>
		public void OnUpdateConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			UpdateConversationEventArgs __args = new UpdateConversationEventArgs (p0);
			EventHandler<UpdateConversationEventArgs> handler = OnUpdateConversationHandler;
			if (handler != null)
				handler (sender, __args);
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Carries a list of TIMMessageReceipt from the receipts callback.
	/// </summary>
	public class RecvMessageReceiptsEventArgs : global::System.EventArgs {

		public RecvMessageReceiptsEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries a list of TIMMessageLocator from the revoke callback.
	/// </summary>
	public class RevokeMessageEventArgs : global::System.EventArgs {

		public RevokeMessageEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries a list of Msg from the update-message callback.
	/// </summary>
	public class UpdateMessageEventArgs : global::System.EventArgs {

		public UpdateMessageEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the four upload-progress callback values exactly as received. The message may be null,
	/// and the three numbers are stored without any check or conversion.
	/// </summary>
	public class UploadProgressEventArgs : global::System.EventArgs {

		public UploadProgressEventArgs (global::Com.Tencent.Imsdk.Conversation.Msg p0, int p1, long p2, long p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Tencent.Imsdk.Conversation.Msg p0;
		public global::Com.Tencent.Imsdk.Conversation.Msg P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		long p2;
		public long P2 {
			get { return p2; }
		}

		long p3;
		public long P3 {
			get { return p3; }
		}
	}
}
