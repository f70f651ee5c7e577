/*
 * Lets managed code call a Java object that implements the conversation listener interface over
 * JNI, and lets Java call a managed implementation back. The invoker checks and wraps a Java
 * handle and keeps a global reference to that object's runtime class. Each forwarding method looks
 * up its Java method ID once, turns a managed list into a temporary Java list reference, and calls
 * through. The static n_ methods go the other way: they rebuild the managed listener and its list
 * argument from raw handles and dispatch to it. Three event-argument classes carry a conversation
 * list to event handlers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Conversation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']"
	[Register ("com/tencent/imsdk/conversation/ConversationListener", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	internal class IConversationListenerInvoker : global::Java.Lang.Object, IConversationListener {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is taken in the
		/// constructor and released in Dispose. Every method ID lookup below uses it, so it has to
		/// stay valid for as long as any forwarding method can run.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Per-type JNI metadata for the Java interface, shared by all instances. Its peer type
		/// supplies the interface class that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/conversation/ConversationListener", typeof (IConversationListenerInvoker));

		/// <summary>
		/// Gives the interface class, not the class of any one object, so Validate accepts a handle
		/// of any class that implements the interface.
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
		/// Reports the object's concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw handle to a managed IConversationListener through the runtime's object
		/// lookup, applying the given ownership transfer to the handle.
		/// </summary>
		public static IConversationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConversationListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class takes over the handle. A
		/// handle whose Java class does not implement the interface fails here with an
		/// InvalidCastException that names its actual class, so no half-built wrapper is left
		/// behind.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.conversation.ConversationListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference only once: the field is zeroed afterward, so a second
		/// Dispose skips DeleteGlobalRef. The base Dispose then deals with the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConversationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference for class_ref, and the local one is
			// deleted at once so it does not take up a slot in the local reference table.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Cached native-callable delegate, held in a static field so that a single instance is
		/// reused and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_onAddConversation_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one after that. The
		/// cast fixes the delegate signature to n_OnAddConversation's (env, this, list) parameters.
		/// </summary>
		static Delegate GetOnAddConversation_Ljava_util_List_Handler ()
		{
			if (cb_onAddConversation_Ljava_util_List_ == null)
				cb_onAddConversation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAddConversation_Ljava_util_List_);
			return cb_onAddConversation_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls onAddConversation on a managed listener. Both handles are
		/// borrowed (DoNotTransfer), so nothing is freed here. The list handle is wrapped as an
		/// IList of TIMConversation and passed to the managed method.
		/// </summary>
		static void n_OnAddConversation_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAddConversation (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAddConversation_Ljava_util_List_;
		public unsafe void OnAddConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			// The method ID is looked up on the first call and cached per instance. Because the
			// lookup uses class_ref, it must not happen after Dispose has cleared that field.
			if (id_onAddConversation_Ljava_util_List_ == IntPtr.Zero)
				id_onAddConversation_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAddConversation", "(Ljava/util/List;)V");
			// Wraps the managed list as a local Java list reference. It is deleted right after the
			// call so that repeated callbacks do not pile up local references.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAddConversation_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onDeleteConversation_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnDeleteConversation_Ljava_util_List_Handler ()
		{
			if (cb_onDeleteConversation_Ljava_util_List_ == null)
				cb_onDeleteConversation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeleteConversation_Ljava_util_List_);
			return cb_onDeleteConversation_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for onDeleteConversation. It borrows its handles the same way
		/// n_OnAddConversation does.
		/// </summary>
		static void n_OnDeleteConversation_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeleteConversation (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeleteConversation_Ljava_util_List_;
		public unsafe void OnDeleteConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			// Same lazy lookup as OnAddConversation, but for onDeleteConversation with the same
			// list signature.
			if (id_onDeleteConversation_Ljava_util_List_ == IntPtr.Zero)
				id_onDeleteConversation_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDeleteConversation", "(Ljava/util/List;)V");
			// The temporary list reference is freed after CallVoidMethod returns, as in
			// OnAddConversation.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDeleteConversation_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSyncServerFailed;
#pragma warning disable 0169
		static Delegate GetOnSyncServerFailedHandler ()
		{
			// No-argument callbacks use a delegate signature that carries only the env and this
			// pointers.
			if (cb_onSyncServerFailed == null)
				cb_onSyncServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerFailed);
			return cb_onSyncServerFailed;
		}

		/// <summary>
		/// Borrows the this handle and forwards the call with no arguments.
		/// </summary>
		static void n_OnSyncServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onSyncServerFailed;
		public void OnSyncServerFailed ()
		{
			// With nothing to marshal, this method builds no argument array and has no local
			// reference to clean up.
			if (id_onSyncServerFailed == IntPtr.Zero)
				id_onSyncServerFailed = JNIEnv.GetMethodID (class_ref, "onSyncServerFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSyncServerFailed);
		}

		static Delegate cb_onSyncServerFinish;
#pragma warning disable 0169
		static Delegate GetOnSyncServerFinishHandler ()
		{
			// Same caching pattern as the sync-failed handler.
			if (cb_onSyncServerFinish == null)
				cb_onSyncServerFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerFinish);
			return cb_onSyncServerFinish;
		}

		static void n_OnSyncServerFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onSyncServerFinish;
		public void OnSyncServerFinish ()
		{
			// Method ID for the no-argument onSyncServerFinish, cached after the first lookup.
			if (id_onSyncServerFinish == IntPtr.Zero)
				id_onSyncServerFinish = JNIEnv.GetMethodID (class_ref, "onSyncServerFinish", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSyncServerFinish);
		}

		static Delegate cb_onSyncServerStart;
#pragma warning disable 0169
		static Delegate GetOnSyncServerStartHandler ()
		{
			if (cb_onSyncServerStart == null)
				cb_onSyncServerStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerStart);
			return cb_onSyncServerStart;
		}

		/// <summary>
		/// Borrows the this handle and forwards onSyncServerStart to the managed listener.
		/// </summary>
		static void n_OnSyncServerStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerStart ();
		}
#pragma warning restore 0169

		IntPtr id_onSyncServerStart;
		public void OnSyncServerStart ()
		{
			// Cached after the first lookup, like the other no-argument forwarders.
			if (id_onSyncServerStart == IntPtr.Zero)
				id_onSyncServerStart = JNIEnv.GetMethodID (class_ref, "onSyncServerStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSyncServerStart);
		}

		static Delegate cb_onUpdateConversation_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUpdateConversation_Ljava_util_List_Handler ()
		{
			if (cb_onUpdateConversation_Ljava_util_List_ == null)
				cb_onUpdateConversation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUpdateConversation_Ljava_util_List_);
			return cb_onUpdateConversation_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for onUpdateConversation. The list handle is borrowed and wrapped,
		/// not copied into a new Java object.
		/// </summary>
		static void n_OnUpdateConversation_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.Conversation.IConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateConversation (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpdateConversation_Ljava_util_List_;
		public unsafe void OnUpdateConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			if (id_onUpdateConversation_Ljava_util_List_ == IntPtr.Zero)
				id_onUpdateConversation_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUpdateConversation", "(Ljava/util/List;)V");
			// The local list reference lives only for the duration of this call and is deleted
			// afterward.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUpdateConversation_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Carries the conversation list from an onAddConversation callback to event handlers. It keeps
	/// the exact list reference it is given.
	/// </summary>
	public class AddConversationEventArgs : global::System.EventArgs {

		public AddConversationEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same shape as AddConversationEventArgs, used for the delete callback.
	/// </summary>
	public class DeleteConversationEventArgs : global::System.EventArgs {

		public DeleteConversationEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Same shape as AddConversationEventArgs, used for the update callback.
	/// </summary>
	public class UpdateConversationEventArgs : global::System.EventArgs {

		public UpdateConversationEventArgs (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0;
		public global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> P0 {
			get { return p0; }
		}
	}
}
