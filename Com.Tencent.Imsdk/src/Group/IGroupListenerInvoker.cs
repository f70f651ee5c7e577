/*
 * Connects the Java GroupListener interface and the managed IGroupListener interface in both
 * directions. IGroupListenerInvoker wraps an existing Java object. Each of its managed methods
 * looks up a JNI method ID, caches it, converts the arguments to JNI values and calls the Java
 * method. Its static n_ methods run the other way: they turn JNI handles back into managed objects
 * and call the managed implementation. IGroupListenerImplementor creates a Java-side object whose
 * callbacks raise managed EventHandler delegates, using the event-args classes at the end of the
 * file and the sender given at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tencent.Imsdk.Group{
	[global::Android.Runtime.RegisterAttribute("com/tencent/imsdk/group/GroupListener", DoNotGenerateAcw=true)]
	internal class IGroupListenerInvoker : Java.Lang.Object, IGroupListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java instance. It is taken in the
		/// constructor and released in Dispose, and it serves both for method-ID lookups and as
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public static new IGroupListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGroupListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before ownership of the handle is taken. A
		/// handle whose object does not implement GroupListener therefore throws
		/// InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tencent.imsdk.group.GroupListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check prevents the global reference from being deleted twice if Dispose
			// runs again. Zeroing it afterwards marks it as released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the object's lifetime, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances. It resolves the Java interface type, whose handle
		/// java_class_ref supplies to the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/group/GroupListener", typeof (IGroupListenerInvoker));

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

		/// <summary>
		/// Created lazily on the first call to the getter below and reused afterwards, so every
		/// call returns the same delegate instance.
		/// </summary>
		static Delegate? cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_);
			return cb_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. The receiver and arguments are wrapped with
		/// DoNotTransfer because their references stay owned by the Java caller. The Java String
		/// and Map become a managed string and IDictionary before the managed implementation runs.
		/// </summary>
		static void n_OnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGroupListener? __this = global::Java.Lang.Object.GetObject<IGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string?, string?>? p1 = global::Android.Runtime.JavaDictionary<string?, string?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupAttributeChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, where zero means not yet resolved. The ID is looked up on class_ref,
		/// the concrete class of the wrapped object, with the signature taking a String and a Map
		/// and returning void.
		/// </summary>
		IntPtr id_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_;
		public unsafe void OnGroupAttributeChanged (string? p0, global::System.Collections.Generic.IDictionary<string?, string?>? p1)
		{
			if (id_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onGroupAttributeChanged", "(Ljava/lang/String;Ljava/util/Map;)V");
			// NewString and ToLocalJniHandle each create a new local reference owned by this
			// method. That is why both are deleted once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (p1);
			// Two stack slots, filled in the order the JNI signature lists its parameters: the
			// string first, then the map.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_;
#pragma warning disable 0169
		static Delegate GetOnGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_Handler ()
		{
			if (cb_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_ == null)
				cb_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_);
			return cb_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_;
		}

		/// <summary>
		/// Same pattern with one argument: the Java element handle is mapped to its managed
		/// TIMGroupTipsElem peer without taking ownership, then passed to the managed listener.
		/// </summary>
		static void n_OnGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGroupListener? __this = global::Java.Lang.Object.GetObject<IGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.TIMGroupTipsElem? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMGroupTipsElem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGroupTipsEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_;
		/// <summary>
		/// Unlike the string and map above, p0 is passed through its existing handle, so no local
		/// reference is created or deleted.
		/// </summary>
		public unsafe void OnGroupTipsEvent (global::Com.Tencent.Imsdk.TIMGroupTipsElem? p0)
		{
			if (id_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_ == IntPtr.Zero)
				id_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_ = JNIEnv.GetMethodID (class_ref, "onGroupTipsEvent", "(Lcom/tencent/imsdk/TIMGroupTipsElem;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_, __args);
			// Keeps p0, and with it the handle placed in the argument array, reachable until the
			// Java call has returned.
			GC.KeepAlive (p0);
		}

		static Delegate? cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
#pragma warning disable 0169
		static Delegate GetOnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_Handler ()
		{
			if (cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ == null)
				cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_);
			return cb_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
		}

		/// <summary>
		/// Mirrors the tips-event callback, but maps the handle to a Conversation.Msg peer instead.
		/// </summary>
		static void n_OnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGroupListener? __this = global::Java.Lang.Object.GetObject<IGroupListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.Conversation.Msg? p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.Msg> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvGroup0x38TipsMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_;
		/// <summary>
		/// Same steps as OnGroupTipsEvent: the method ID is resolved once per instance, p0 is
		/// passed by its own handle, and KeepAlive holds it until the call ends.
		/// </summary>
		public unsafe void OnRecvGroup0x38TipsMessage (global::Com.Tencent.Imsdk.Conversation.Msg? p0)
		{
			if (id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ == IntPtr.Zero)
				id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_ = JNIEnv.GetMethodID (class_ref, "onRecvGroup0x38TipsMessage", "(Lcom/tencent/imsdk/conversation/Msg;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_, __args);
			GC.KeepAlive (p0);
		}

	}

	/// <summary>
	/// Java-side object registered under its own class name. Each Java callback arrives in one of
	/// the interface methods below and is forwarded to the matching handler field, if one is set.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/group/GroupListenerImplementor")]
	internal sealed class IGroupListenerImplementor : global::Java.Lang.Object, IGroupListener {
		object? sender;

		public EventHandler<GroupAttributeChangedEventArgs>? OnGroupAttributeChangedHandler;

		public EventHandler<GroupTipsEventEventArgs>? OnGroupTipsEventHandler;

		public EventHandler<RecvGroup0x38TipsMessageEventArgs>? OnRecvGroup0x38TipsMessageHandler;

		/// <summary>
		/// StartCreateInstance creates the Java object and returns a local reference, which
		/// TransferLocalRef hands to the base class. FinishCreateInstance then runs the no-argument
		/// Java constructor on it. The stored sender is what every handler receives as its sender.
		/// </summary>
		public IGroupListenerImplementor (object? sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/group/GroupListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnGroupAttributeChanged (string? p0, global::System.Collections.Generic.IDictionary<string?, string?>? p1)
		{
			// Reading the field into a local first means the handler checked for null is the same
			// one invoked, even if the field changes in between. When no handler is set, the
			// callback does nothing.
			EventHandler<GroupAttributeChangedEventArgs>? handler = this.OnGroupAttributeChangedHandler;
			if (handler != null)
					handler (this.sender, new GroupAttributeChangedEventArgs (p0, p1));
		}

		public void OnGroupTipsEvent (global::Com.Tencent.Imsdk.TIMGroupTipsElem? p0)
		{
			EventHandler<GroupTipsEventEventArgs>? handler = this.OnGroupTipsEventHandler;
			if (handler != null)
					handler (this.sender, new GroupTipsEventEventArgs (p0));
		}

		public void OnRecvGroup0x38TipsMessage (global::Com.Tencent.Imsdk.Conversation.Msg? p0)
		{
			EventHandler<RecvGroup0x38TipsMessageEventArgs>? handler = this.OnRecvGroup0x38TipsMessageHandler;
			if (handler != null)
					handler (this.sender, new RecvGroup0x38TipsMessageEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handler fields are null, meaning no event has any subscriber
		/// left.
		/// </summary>
		internal static bool __IsEmpty (IGroupListenerImplementor value)
		{
			return (value.OnGroupAttributeChangedHandler == null && value.OnGroupTipsEventHandler == null && value.OnRecvGroup0x38TipsMessageHandler == null);
		}
	}

	/// <summary>
	/// Holds the two arguments of OnGroupAttributeChanged unchanged: P0 is the string and P1 the
	/// dictionary, and either may be null.
	/// </summary>
	public class GroupAttributeChangedEventArgs : global::System.EventArgs {
		string? p0;
		global::System.Collections.Generic.IDictionary<string?, string?>? p1;

		public GroupAttributeChangedEventArgs (string? p0, global::System.Collections.Generic.IDictionary<string?, string?>? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string? P0 {
			get { return p0; }
		}

		public global::System.Collections.Generic.IDictionary<string?, string?>? P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the single TIMGroupTipsElem argument of OnGroupTipsEvent as P0, possibly null.
	/// </summary>
	public class GroupTipsEventEventArgs : global::System.EventArgs {
		global::Com.Tencent.Imsdk.TIMGroupTipsElem? p0;

		public GroupTipsEventEventArgs (global::Com.Tencent.Imsdk.TIMGroupTipsElem? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Tencent.Imsdk.TIMGroupTipsElem? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the single Msg argument of OnRecvGroup0x38TipsMessage as P0, possibly null.
	/// </summary>
	public class RecvGroup0x38TipsMessageEventArgs : global::System.EventArgs {
		global::Com.Tencent.Imsdk.Conversation.Msg? p0;

		public RecvGroup0x38TipsMessageEventArgs (global::Com.Tencent.Imsdk.Conversation.Msg? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Tencent.Imsdk.Conversation.Msg? P0 {
			get { return p0; }
		}
	}
}
