/*
 * Binds a Java conversation-manager class into .NET for Android, so managed code can call it and
 * managed subclasses can override its members. Calls from managed code fill a JNI argument array,
 * find the Java method by a name-plus-signature key in the shared static _members table, and wrap
 * the reference that comes back. Calls from Java arrive at the static n_ methods, which wrap the
 * raw handles and forward them to the virtual managed member. The events at the end are built on
 * the add, remove and set methods: each listener kind gets one implementor, tracked through a weak
 * reference field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Conversation {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted, so this type only wraps the
	/// existing Java class and never defines a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/conversation/ConversationManager", DoNotGenerateAcw=true)]
	public class ConversationManager : global::Java.Lang.Object {
		/// <summary>
		/// Every JNI call in this class looks up its Java method by a name-plus-signature string
		/// through this member table. Renaming a signature string breaks the lookup at run time,
		/// not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/conversation/ConversationManager", typeof (ConversationManager));

		/// <summary>
		/// Returns the JNI class handle held by the shared member table. The new modifier hides the
		/// base member of the same name, so code that names this type's class_ref gets this Java
		/// class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the member table and is not a fresh local reference, so
				// callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the single static table to the base-class machinery, so every instance resolves
		/// members against the same Java class and the same cached method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Because _members is static and readonly, this value is the same object for every
				// instance and for the whole life of the process.
				return _members;
			}
		}

		/// <summary>
		/// Names the Java class at which this binding stops. It is read from the same table as
		/// JniPeerMembers, so the class and the managed type below always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Names the managed type that corresponds to ThresholdClass; this is the
		/// typeof(ConversationManager) passed when the member table was built.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used when a Java object already exists. The transfer value decides
		/// whether this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected ConversationManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java-to-managed delegate for getConversationList(). It stays null until
		/// GetGetConversationListHandler first runs, and every later call returns the same
		/// instance.
		/// </summary>
		static Delegate cb_getConversationList;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on ConversationList. The runtime
		/// finds it by that name when it registers native methods for a managed subclass, which is
		/// why nothing in this class calls it directly.
		/// </summary>
		static Delegate GetGetConversationListHandler ()
		{
			// The delegate is created once and cached in the static field. Later registrations
			// reuse it, so it is never collected while Java may still call through it.
			if (cb_getConversationList == null)
				cb_getConversationList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationList);
			// Every connector in this class follows this check-create-return shape; only the
			// delegate type and the target n_ method change, and both must agree with the JNI
			// signature.
			return cb_getConversationList;
		}

		/// <summary>
		/// Java calls this when getConversationList() runs on the Java side of a managed subclass.
		/// jnienv is the calling thread's JNI environment, and the return value has to be a JNI
		/// reference, not a managed object.
		/// </summary>
		static IntPtr n_GetConversationList (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. Taking
			// ownership here would release a reference the caller still holds.
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// When Java calls an override, the managed list is turned back into a new local Java
			// reference. The JNI frame of the caller then owns that reference.
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.ToLocalJniHandle (__this.ConversationList);
		}
#pragma warning restore 0169

		/// <summary>
		/// If a subclass overrides this property, Java's getConversationList() reaches the override
		/// through n_GetConversationList. If it does not, the getter below calls the Java method
		/// directly.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> ConversationList {
			// The name and signature here must match the __id key below; ()Ljava/util/List; means
			// the method takes no arguments and returns a java.util.List.
			[Register ("getConversationList", "()Ljava/util/List;", "GetGetConversationListHandler")]
			get {
				// Each key is the Java method name, a dot, then its JNI signature. The member
				// table resolves the method ID from this text the first time and reuses it on
				// later calls.
				const string __id = "getConversationList.()Ljava/util/List;";
			
				// InvokeVirtualObjectMethod makes a virtual Java call when this object's runtime
				// type is exactly the bound wrapper type, and a non-virtual call otherwise. That
				// way a subclass override that calls base reaches the Java implementation instead
				// of coming back into itself through Java dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java list is wrapped rather than copied into a managed list. The
				// wrapper takes over the local reference, so the handle must not be deleted again
				// here.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.TIMConversation>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Because the property is static, it uses the static-method table and needs no instance.
		/// Each read is a new JNI call, so callers that already hold the result save a round trip
		/// by reusing it.
		/// </summary>
		public static unsafe global::Com.Tencent.Imsdk.Conversation.ConversationManager Instance {
			// The connector string is empty because a static member cannot be overridden, so Java
			// never needs a managed entry point for getInstance.
			[Register ("getInstance", "()Lcom/tencent/imsdk/conversation/ConversationManager;", "")]
			get {
				// The signature returns this same Java class, so the wrapper type below must stay
				// ConversationManager for the cast in GetObject to succeed.
				const string __id = "getInstance.()Lcom/tencent/imsdk/conversation/ConversationManager;";
			
				// No argument array is passed because getInstance takes no parameters, matching
				// the empty parentheses in the signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Every call asks Java for the instance and maps its handle to the matching
				// managed peer. If no peer exists yet, one is created that owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This delegate is cached the same way as cb_getConversationList, but it serves the
		/// getMessageListeners() entry point.
		/// </summary>
		static Delegate cb_getMessageListeners;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this connector through the MessageListeners Register attribute; it
		/// has no direct callers in this class.
		/// </summary>
		static Delegate GetGetMessageListenersHandler ()
		{
			if (cb_getMessageListeners == null)
				cb_getMessageListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageListeners);
			return cb_getMessageListeners;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides MessageListeners. The this-handle is
		/// borrowed from the caller, as in the other n_ methods.
		/// </summary>
		static IntPtr n_GetMessageListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's managed list is converted into a local Java reference, and the
			// calling JNI frame becomes its owner.
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.ITIMMessageListener>.ToLocalJniHandle (__this.MessageListeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// This returns a live view of the Java list. Changes made through it reach Java directly
		/// rather than going through AddMessageListener.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.ITIMMessageListener> MessageListeners {
			// The signature is the same as getConversationList(); only the method name tells the
			// two Java calls apart.
			[Register ("getMessageListeners", "()Ljava/util/List;", "GetGetMessageListenersHandler")]
			get {
				const string __id = "getMessageListeners.()Ljava/util/List;";
			
				// The choice between a virtual and a non-virtual call follows the same rule as the
				// ConversationList getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList<T> converts each element to ITIMMessageListener when it is read, not
				// when the list is returned, so the cost of conversion falls on each access.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.ITIMMessageListener>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This delegate is cached the same way as the other connectors, but it serves
		/// getMsgUpdateListeners().
		/// </summary>
		static Delegate cb_getMsgUpdateListeners;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on MsgUpdateListeners.
		/// </summary>
		static Delegate GetGetMsgUpdateListenersHandler ()
		{
			if (cb_getMsgUpdateListeners == null)
				cb_getMsgUpdateListeners = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgUpdateListeners);
			return cb_getMsgUpdateListeners;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides MsgUpdateListeners; the this-handle is
		/// borrowed from the caller.
		/// </summary>
		static IntPtr n_GetMsgUpdateListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Unlike the List getters, the result here is already a Java object wrapper, so
			// JNIEnv.ToLocalJniHandle just produces a new local reference to it and does not build
			// a list.
			return JNIEnv.ToLocalJniHandle (__this.MsgUpdateListeners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's CopyOnWriteArrayList is returned as its Java wrapper, not as a managed list.
		/// Iterating it sees a snapshot taken at that moment, even while listeners are added.
		/// </summary>
		public virtual unsafe global::Java.Util.Concurrent.CopyOnWriteArrayList MsgUpdateListeners {
			// The return type in the signature is the concrete CopyOnWriteArrayList class, not
			// java.util.List, which is why the property type is the Java wrapper class.
			[Register ("getMsgUpdateListeners", "()Ljava/util/concurrent/CopyOnWriteArrayList;", "GetGetMsgUpdateListenersHandler")]
			get {
				const string __id = "getMsgUpdateListeners.()Ljava/util/concurrent/CopyOnWriteArrayList;";
			
				// The call is made the same way as for the list getters, but the result is turned
				// into a wrapper object and not into a JavaList.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetObject reuses a wrapper already registered for the
				// same Java object, or else creates one that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CopyOnWriteArrayList> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the getOfflinePushListener() entry point; the setter has its own
		/// delegate field below.
		/// </summary>
		static Delegate cb_getOfflinePushListener;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the
		/// OfflinePushListener getter.
		/// </summary>
		static Delegate GetGetOfflinePushListenerHandler ()
		{
			if (cb_getOfflinePushListener == null)
				cb_getOfflinePushListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflinePushListener);
			return cb_getOfflinePushListener;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter of OfflinePushListener.
		/// </summary>
		static IntPtr n_GetOfflinePushListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener returned by the override is passed back as a new local reference, and
			// the Java caller's frame owns it.
			return JNIEnv.ToLocalJniHandle (__this.OfflinePushListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a separate delegate for the setter, because Java sees getOfflinePushListener and
		/// setOfflinePushListener as two unrelated methods.
		/// </summary>
		static Delegate cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the
		/// OfflinePushListener setter.
		/// </summary>
		static Delegate GetSetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_Handler ()
		{
			if (cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ == null)
				cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_);
			return cb_setOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the setter. The delegate type has one
		/// extra IntPtr for the argument and returns nothing, matching the ( L )V signature.
		/// </summary>
		static void n_SetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// If the argument refers to a plain Java object with no managed peer, GetObject gives
			// back an interface wrapper around it; the handle stays owned by the Java caller.
			global::Com.Tencent.Imsdk.ITIMOfflinePushListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMOfflinePushListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed override's setter. The Java setter runs only
			// if that override calls base.
			__this.OfflinePushListener = listener;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each carry their own Register attribute and connector, so a
		/// subclass may override either accessor, and Java dispatches get and set separately.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMOfflinePushListener OfflinePushListener {
			[Register ("getOfflinePushListener", "()Lcom/tencent/imsdk/TIMOfflinePushListener;", "GetGetOfflinePushListenerHandler")]
			get {
				// The __id key and the Register signature must stay identical in name and
				// signature text, or the lookup fails at run time.
				const string __id = "getOfflinePushListener.()Lcom/tencent/imsdk/TIMOfflinePushListener;";
			
				// The virtual or non-virtual choice follows the rule described for the
				// ConversationList getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is typed by interface, so a Java listener with no managed peer comes
				// back as a wrapper that implements ITIMOfflinePushListener.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMOfflinePushListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// ( L ... ; )V here means one object argument and a void result; the argument array
			// below has exactly one slot to match.
			[Register ("setOfflinePushListener", "(Lcom/tencent/imsdk/TIMOfflinePushListener;)V", "GetSetOfflinePushListener_Lcom_tencent_imsdk_TIMOfflinePushListener_Handler")]
			set {
				const string __id = "setOfflinePushListener.(Lcom/tencent/imsdk/TIMOfflinePushListener;)V";
				// The try/finally makes GC.KeepAlive run even when the Java call throws and the
				// exception comes through as a managed one.
				try {
					// stackalloc puts the argument array on the stack, so nothing is allocated on
					// the heap. The pointer is valid only inside this accessor, and the array
					// length must equal the number of arguments in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is passed as a null Java reference, so assigning null clears
					// the listener on the Java side instead of throwing here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The setter uses the void-returning invoke, because the signature ends in V.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed listener until the Java call returns; without it
					// the wrapper could be collected after its handle was read, leaving Java with
					// a handle to a released peer.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getReceiptListener(). Only a getter is bound here, so there is
		/// no matching setter delegate.
		/// </summary>
		static Delegate cb_getReceiptListener;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the ReceiptListener
		/// getter.
		/// </summary>
		static Delegate GetGetReceiptListenerHandler ()
		{
			if (cb_getReceiptListener == null)
				cb_getReceiptListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceiptListener);
			return cb_getReceiptListener;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ReceiptListener.
		/// </summary>
		static IntPtr n_GetReceiptListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's listener goes back to Java as a new local reference that the calling
			// frame owns.
			return JNIEnv.ToLocalJniHandle (__this.ReceiptListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This property has no setter; receipt listeners reach Java through the separate
		/// SetMessageReceiptListener method.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener ReceiptListener {
			// The signature's return type sits in the ext/message package, which matches the
			// namespace of the managed interface.
			[Register ("getReceiptListener", "()Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;", "GetGetReceiptListenerHandler")]
			get {
				const string __id = "getReceiptListener.()Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;";
			
				// The call is made in the same way as the other listener getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef either reuses an existing peer or creates a
				// wrapper that takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getRefreshListener(), following the same pattern as the other
		/// getter connectors.
		/// </summary>
		static Delegate cb_getRefreshListener;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on RefreshListener.
		/// </summary>
		static Delegate GetGetRefreshListenerHandler ()
		{
			if (cb_getRefreshListener == null)
				cb_getRefreshListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefreshListener);
			return cb_getRefreshListener;
		}

		/// <summary>
		/// Java calls this when a subclass overrides the protected RefreshListener getter.
		/// </summary>
		static IntPtr n_GetRefreshListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned listener becomes a new local reference owned by the Java caller's
			// frame.
			return JNIEnv.ToLocalJniHandle (__this.RefreshListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the getter is exposed here. The refresh listener is set through SetRefreshListener
		/// or the Refresh events.
		/// </summary>
		protected virtual unsafe global::Com.Tencent.Imsdk.ITIMRefreshListener RefreshListener {
			// The property is protected, so only code in this class and its subclasses can read
			// the listener currently held by Java.
			[Register ("getRefreshListener", "()Lcom/tencent/imsdk/TIMRefreshListener;", "GetGetRefreshListenerHandler")]
			get {
				const string __id = "getRefreshListener.()Lcom/tencent/imsdk/TIMRefreshListener;";
			
				// The call is made the same way as the public listener getters, despite the
				// narrower access.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is typed by interface and may be a wrapper around a listener that
				// exists only in Java.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMRefreshListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getRevokedListener(); like ReceiptListener, this property has no
		/// setter delegate.
		/// </summary>
		static Delegate cb_getRevokedListener;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on RevokedListener.
		/// </summary>
		static Delegate GetGetRevokedListenerHandler ()
		{
			if (cb_getRevokedListener == null)
				cb_getRevokedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRevokedListener);
			return cb_getRevokedListener;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides RevokedListener.
		/// </summary>
		static IntPtr n_GetRevokedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's listener is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RevokedListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This property has no setter; revoked-message listeners are passed to Java through
		/// SetMessageRevokedListener.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener RevokedListener {
			[Register ("getRevokedListener", "()Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;", "GetGetRevokedListenerHandler")]
			get {
				const string __id = "getRevokedListener.()Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;";
			
				// The call is made the same way as the ReceiptListener getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference that the call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for getUploadProgressListener(); the setter has its own field below.
		/// </summary>
		static Delegate cb_getUploadProgressListener;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the
		/// UploadProgressListener getter.
		/// </summary>
		static Delegate GetGetUploadProgressListenerHandler ()
		{
			if (cb_getUploadProgressListener == null)
				cb_getUploadProgressListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUploadProgressListener);
			return cb_getUploadProgressListener;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter.
		/// </summary>
		static IntPtr n_GetUploadProgressListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener goes back as a new local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.UploadProgressListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a separate delegate for the setter, because Java treats get and set as two
		/// distinct methods.
		/// </summary>
		static Delegate cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the
		/// UploadProgressListener setter.
		/// </summary>
		static Delegate GetSetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_Handler ()
		{
			if (cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ == null)
				cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_);
			return cb_setUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the setter; both handles are borrowed
		/// from the Java caller.
		/// </summary>
		static void n_SetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A Java-only listener is wrapped by interface here, and the wrapper does not take
			// ownership of the handle.
			global::Com.Tencent.Imsdk.ITIMUploadProgressListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUploadProgressListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, which reaches Java again only if it
			// calls base.
			__this.UploadProgressListener = listener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like OfflinePushListener, this property has a getter and a setter that each map to their
		/// own Java method and can be overridden separately.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Imsdk.ITIMUploadProgressListener UploadProgressListener {
			[Register ("getUploadProgressListener", "()Lcom/tencent/imsdk/TIMUploadProgressListener;", "GetGetUploadProgressListenerHandler")]
			get {
				const string __id = "getUploadProgressListener.()Lcom/tencent/imsdk/TIMUploadProgressListener;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is a wrapper for the listener Java holds, reused if a managed peer
				// already exists.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMUploadProgressListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The signature has one object argument and a void result, matching the one-slot array
			// below.
			[Register ("setUploadProgressListener", "(Lcom/tencent/imsdk/TIMUploadProgressListener;)V", "GetSetUploadProgressListener_Lcom_tencent_imsdk_TIMUploadProgressListener_Handler")]
			set {
				const string __id = "setUploadProgressListener.(Lcom/tencent/imsdk/TIMUploadProgressListener;)V";
				try {
					// The one-element stack array matches the single L argument in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The void invoke matches the V at the end of the signature.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the listener until the call above has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for addMessageListener(), which Java calls on a managed subclass
		/// that overrides AddMessageListener.
		/// </summary>
		static Delegate cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on AddMessageListener.
		/// </summary>
		static Delegate GetAddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler ()
		{
			if (cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ == null)
				cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_);
			return cb_addMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		}

		/// <summary>
		/// The listener handle is borrowed, so the managed wrapper made here does not delete it;
		/// the Java caller keeps ownership.
		/// </summary>
		static void n_AddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed override runs here, and it reaches the Java implementation only if it
			// calls base.
			__this.AddMessageListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Message event passes its implementor to this method when its first handler is added.
		/// </summary>
		[Register ("addMessageListener", "(Lcom/tencent/imsdk/TIMMessageListener;)V", "GetAddMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler")]
		public virtual unsafe void AddMessageListener (global::Com.Tencent.Imsdk.ITIMMessageListener listener)
		{
			// The key must match the Register signature exactly; a typo fails only when this
			// method is first called.
			const string __id = "addMessageListener.(Lcom/tencent/imsdk/TIMMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast requires the listener to derive from Java.Lang.Object; an
				// object that only implements the interface in managed code throws
				// InvalidCastException here, before Java is reached.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// No duplicate or null check is made on the managed side; what Java does with
				// either case is decided in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has taken its own reference to
				// the handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the delegate for addMessageUpdateListener(), following the same pattern as
		/// addMessageListener.
		/// </summary>
		static Delegate cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// AddMessageUpdateListener.
		/// </summary>
		static Delegate GetAddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler ()
		{
			if (cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ == null)
				cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_);
			return cb_addMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AddMessageUpdateListener; both handles
		/// are borrowed.
		/// </summary>
		static void n_AddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs here, and the Java method is reached only through base.
			__this.AddMessageUpdateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The MessageUpdate event passes its implementor to this method when its first handler is
		/// added.
		/// </summary>
		[Register ("addMessageUpdateListener", "(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V", "GetAddMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler")]
		public virtual unsafe void AddMessageUpdateListener (global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener)
		{
			const string __id = "addMessageUpdateListener.(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same Java.Lang.Object cast rule as in AddMessageListener applies to this
				// listener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The void invoke matches the single-argument, void signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener stays alive for the length of the Java call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The marshal type has two IntPtr arguments after jnienv and this, one for type and one
		/// for peer.
		/// </summary>
		static Delegate cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on DeleteConversation.
		/// </summary>
		static Delegate GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are borrowed from the Java caller. The peer string is copied into a
		/// managed string before the override runs.
		/// </summary>
		static void n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_peer)
		{
			// Every n_ method first wraps native__this, so the forwarded call lands on the correct
			// managed peer, subclass override included.
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The conversation type is passed as a Java object, not a number, so it is wrapped
			// like any other peer.
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the characters, so the managed string stays valid after the Java
			// frame returns.
			string peer = JNIEnv.GetString (native_peer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs; the Java deletion happens only if it calls base.
			__this.DeleteConversation (type, peer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature has two object arguments, a conversation type and a java.lang.String, and
		/// returns nothing; the two-slot array below follows that order.
		/// </summary>
		[Register ("deleteConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)V", "GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteConversation (global::Com.Tencent.Imsdk.TIMConversationType type, string peer)
		{
			// The peer string is copied into a new Java string before the try block. The finally
			// block deletes that local reference, so repeated calls do not fill the JNI local
			// reference table.
			IntPtr native_peer = JNIEnv.NewString (peer);
			// The key matches the Register signature, argument order included.
			const string __id = "deleteConversation.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)V";
			try {
				// There are two slots because the signature lists two arguments; putting them in
				// the wrong order would pass the string where the type is expected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null type is sent as a Java null; nothing here rejects it.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The string reference created above fills the second slot.
				__args [1] = new JniArgumentValue (native_peer);
				// Java performs the deletion; this wrapper returns no result and reports no
				// outcome beyond an exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string reference is created here and used only for this call, so it is
				// deleted once the call returns. The type argument is a handle owned by its
				// wrapper, so it is only kept alive and not deleted.
				JNIEnv.DeleteLocalRef (native_peer);
				// The type wrapper is only kept alive. Its handle belongs to the wrapper, so
				// deleting it here would leave that wrapper invalid.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Caches the delegate for deleteConversationAndLocalMsgs(), which has the same argument
		/// shape as deleteConversation().
		/// </summary>
		static Delegate cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// DeleteConversationAndLocalMsgs.
		/// </summary>
		static Delegate GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides DeleteConversationAndLocalMsgs.
		/// </summary>
		static void n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_peer)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The peer is copied into a managed string before the override runs, so the Java
			// reference can be released by its owner afterwards.
			string peer = JNIEnv.GetString (native_peer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.DeleteConversationAndLocalMsgs (type, peer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature is the same as DeleteConversation, and only the Java method name differs,
		/// so the two calls cannot be told apart by argument types.
		/// </summary>
		[Register ("deleteConversationAndLocalMsgs", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)V", "GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteConversationAndLocalMsgs (global::Com.Tencent.Imsdk.TIMConversationType type, string peer)
		{
			// A new Java string is made for this one call and released in the finally block.
			IntPtr native_peer = JNIEnv.NewString (peer);
			// The key must keep this exact method name, since the signature alone matches
			// DeleteConversation.
			const string __id = "deleteConversationAndLocalMsgs.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)V";
			try {
				// Two slots match the two arguments in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null type becomes a Java null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The Java string goes in the second position, as the signature orders it.
				__args [1] = new JniArgumentValue (native_peer);
				// Java performs the work; the call returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local string reference is released once the call has returned, so repeated
				// calls do not grow the local reference table.
				JNIEnv.DeleteLocalRef (native_peer);
				// The type argument is only kept alive, because its wrapper owns the handle.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// The marshal type returns an IntPtr, because this Java method returns an object.
		/// </summary>
		static Delegate cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on GetConversation.
		/// </summary>
		static Delegate GetGetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_getConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetConversation; the result must go
		/// back as a JNI reference.
		/// </summary>
		static IntPtr n_GetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_peer)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.TIMConversationType type = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversationType> (native_type, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The peer string is copied into managed memory before the override is called.
			string peer = JNIEnv.GetString (native_peer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's TIMConversation is turned into a new local reference that the Java
			// caller owns.
			return JNIEnv.ToLocalJniHandle (__this.GetConversation (type, peer));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes the same two arguments as the delete methods but returns a Java
		/// conversation object.
		/// </summary>
		[Register ("getConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversation;", "GetGetConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.Imsdk.TIMConversation GetConversation (global::Com.Tencent.Imsdk.TIMConversationType type, string peer)
		{
			// The string is created before try, so the finally block always has a valid value to
			// release.
			IntPtr native_peer = JNIEnv.NewString (peer);
			const string __id = "getConversation.(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Lcom/tencent/imsdk/TIMConversation;";
			// Everything that can throw is inside try, so the string is released and the type kept
			// alive whatever happens.
			try {
				// Two slots match the two arguments in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The peer string goes in the second position.
				__args [1] = new JniArgumentValue (native_peer);
				// The object invoke is used because the signature returns a reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A null result from Java gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.TIMConversation> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is deleted after the result has been wrapped, so the returned
				// object's ownership is not affected.
				JNIEnv.DeleteLocalRef (native_peer);
				// The type argument is kept alive until the call is complete.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// This is a separate cache from cb_getConversationList, because this overload has its own
		/// Java signature and entry point.
		/// </summary>
		static Delegate cb_getConversationList_JILcom_tencent_imsdk_TIMValueCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on the three-argument
		/// GetConversationList.
		/// </summary>
		static Delegate GetGetConversationList_JILcom_tencent_imsdk_TIMValueCallBack_Handler ()
		{
			if (cb_getConversationList_JILcom_tencent_imsdk_TIMValueCallBack_ == null)
				cb_getConversationList_JILcom_tencent_imsdk_TIMValueCallBack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_V) n_GetConversationList_JILcom_tencent_imsdk_TIMValueCallBack_);
			return cb_getConversationList_JILcom_tencent_imsdk_TIMValueCallBack_;
		}

		/// <summary>
		/// ts and count arrive as raw JNI long and int values and are passed on unchanged; only
		/// callBack needs wrapping.
		/// </summary>
		static void n_GetConversationList_JILcom_tencent_imsdk_TIMValueCallBack_ (IntPtr jnienv, IntPtr native__this, long ts, int count, IntPtr native_callBack)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The callback handle is borrowed from the Java caller, so the wrapper made here does
			// not delete it.
			global::Com.Tencent.Imsdk.ITIMValueCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMValueCallBack> (native_callBack, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.GetConversationList (ts, count, callBack);
		}
#pragma warning restore 0169

		[Register ("getConversationList", "(JILcom/tencent/imsdk/TIMValueCallBack;)V", "GetGetConversationList_JILcom_tencent_imsdk_TIMValueCallBack_Handler")]
		public virtual unsafe void GetConversationList (long ts, int count, global::Com.Tencent.Imsdk.ITIMValueCallBack callBack)
		{
			// The key carries the full signature, so the member table finds this overload and not
			// the no-argument getter.
			const string __id = "getConversationList.(JILcom/tencent/imsdk/TIMValueCallBack;)V";
			try {
				// Three slots for three arguments, in signature order: long, int, object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// ts and count go to Java unchanged as long and int. Their range and meaning are
				// checked only on the Java side, and the result arrives later through callBack
				// rather than as a return value.
				__args [0] = new JniArgumentValue (ts);
				__args [1] = new JniArgumentValue (count);
				// A null callBack is passed as a null Java reference. Any results the Java side
				// produces for this call then have no managed receiver.
				__args [2] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
				// The call returns at once with no value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// callBack is kept alive only until this call returns. Java keeps its own
				// reference for the later asynchronous reply.
				global::System.GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Caches the delegate for init(), which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Init; only the this-handle is passed.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and the Java init runs only if it calls base.
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ()V means no arguments and no result, so no argument array is needed.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// The key must match the Register signature.
			const string __id = "init.()V";
			// No arguments are passed. Any effect depends entirely on the state of the Java
			// instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for removeMessageListener().
		/// </summary>
		static Delegate cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// RemoveMessageListener.
		/// </summary>
		static Delegate GetRemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler ()
		{
			if (cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ == null)
				cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_);
			return cb_removeMessageListener_Lcom_tencent_imsdk_TIMMessageListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides RemoveMessageListener; the listener
		/// handle is borrowed.
		/// </summary>
		static void n_RemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java removes the listener only if the override calls base.
			__this.RemoveMessageListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Message event calls this with its cached implementor when the last handler is
		/// removed, so Java receives the same object it got from AddMessageListener.
		/// </summary>
		[Register ("removeMessageListener", "(Lcom/tencent/imsdk/TIMMessageListener;)V", "GetRemoveMessageListener_Lcom_tencent_imsdk_TIMMessageListener_Handler")]
		public virtual unsafe void RemoveMessageListener (global::Com.Tencent.Imsdk.ITIMMessageListener listener)
		{
			const string __id = "removeMessageListener.(Lcom/tencent/imsdk/TIMMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java.Lang.Object cast rule applies here as well; a null listener is sent as
				// a Java null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The call returns no result, so nothing here tells the caller whether a listener
				// was actually removed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener stays reachable until Java has handled the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the delegate for removeMessageUpdateListener().
		/// </summary>
		static Delegate cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// RemoveMessageUpdateListener.
		/// </summary>
		static Delegate GetRemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler ()
		{
			if (cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ == null)
				cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_);
			return cb_removeMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides RemoveMessageUpdateListener.
		/// </summary>
		static void n_RemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.RemoveMessageUpdateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The MessageUpdate event calls this with its cached implementor once its last handler is
		/// gone.
		/// </summary>
		[Register ("removeMessageUpdateListener", "(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V", "GetRemoveMessageUpdateListener_Lcom_tencent_imsdk_TIMMessageUpdateListener_Handler")]
		public virtual unsafe void RemoveMessageUpdateListener (global::Com.Tencent.Imsdk.ITIMMessageUpdateListener listener)
		{
			const string __id = "removeMessageUpdateListener.(Lcom/tencent/imsdk/TIMMessageUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The call returns nothing, so whether a listener was removed is not reported
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive for the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the delegate for setConversationListenerProxy().
		/// </summary>
		static Delegate cb_setConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// SetConversationListenerProxy.
		/// </summary>
		static Delegate GetSetConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_Handler ()
		{
			if (cb_setConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_ == null)
				cb_setConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_);
			return cb_setConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetConversationListenerProxy; the
		/// listener handle is borrowed.
		/// </summary>
		static void n_SetConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationListener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Conversation.IConversationListener conversationListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.IConversationListener> (native_conversationListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.SetConversationListenerProxy (conversationListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The six conversation events call this with their shared implementor when their first
		/// handler is added, and with null when the last handler is removed.
		/// </summary>
		[Register ("setConversationListenerProxy", "(Lcom/tencent/imsdk/conversation/ConversationListener;)V", "GetSetConversationListenerProxy_Lcom_tencent_imsdk_conversation_ConversationListener_Handler")]
		public virtual unsafe void SetConversationListenerProxy (global::Com.Tencent.Imsdk.Conversation.IConversationListener conversationListener)
		{
			const string __id = "setConversationListenerProxy.(Lcom/tencent/imsdk/conversation/ConversationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a Java null, which is how the events clear the
				// proxy.
				__args [0] = new JniArgumentValue ((conversationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conversationListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the proxy alive while Java takes its reference.
				global::System.GC.KeepAlive (conversationListener);
			}
		}

		/// <summary>
		/// Caches the delegate for setMessageReceiptListener().
		/// </summary>
		static Delegate cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// SetMessageReceiptListener.
		/// </summary>
		static Delegate GetSetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_Handler ()
		{
			if (cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ == null)
				cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_);
			return cb_setMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetMessageReceiptListener.
		/// </summary>
		static void n_SetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptListener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener receiptListener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener> (native_receiptListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.SetMessageReceiptListener (receiptListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is how a receipt listener is written; the ReceiptListener property can only read
		/// one.
		/// </summary>
		[Register ("setMessageReceiptListener", "(Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;)V", "GetSetMessageReceiptListener_Lcom_tencent_imsdk_ext_message_TIMMessageReceiptListener_Handler")]
		public virtual unsafe void SetMessageReceiptListener (global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListener receiptListener)
		{
			const string __id = "setMessageReceiptListener.(Lcom/tencent/imsdk/ext/message/TIMMessageReceiptListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object for the cast to succeed, and null
				// is sent as a Java null.
				__args [0] = new JniArgumentValue ((receiptListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiptListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the receipt listener reachable until the call returns.
				global::System.GC.KeepAlive (receiptListener);
			}
		}

		/// <summary>
		/// Caches the delegate for setMessageRevokedListener().
		/// </summary>
		static Delegate cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on
		/// SetMessageRevokedListener.
		/// </summary>
		static Delegate GetSetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_Handler ()
		{
			if (cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ == null)
				cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_);
			return cb_setMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetMessageRevokedListener.
		/// </summary>
		static void n_SetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.SetMessageRevokedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is how a revoked-message listener is written; the RevokedListener property can only
		/// read one.
		/// </summary>
		[Register ("setMessageRevokedListener", "(Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;)V", "GetSetMessageRevokedListener_Lcom_tencent_imsdk_ext_message_TIMMessageRevokedListener_Handler")]
		public virtual unsafe void SetMessageRevokedListener (global::Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListener listener)
		{
			const string __id = "setMessageRevokedListener.(Lcom/tencent/imsdk/ext/message/TIMMessageRevokedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same cast and null handling apply as in the other listener setters.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive for the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the delegate for setRefreshListener().
		/// </summary>
		static Delegate cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this connector through the Register attribute on SetRefreshListener.
		/// </summary>
		static Delegate GetSetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_Handler ()
		{
			if (cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ == null)
				cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_);
			return cb_setRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetRefreshListener.
		/// </summary>
		static void n_SetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Tencent.Imsdk.Conversation.ConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Conversation.ConversationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.ITIMRefreshListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.ITIMRefreshListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override runs, and Java is reached only through base.
			__this.SetRefreshListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Refresh and RefreshConversation events call this with their shared implementor, and
		/// with null once both are empty.
		/// </summary>
		[Register ("setRefreshListener", "(Lcom/tencent/imsdk/TIMRefreshListener;)V", "GetSetRefreshListener_Lcom_tencent_imsdk_TIMRefreshListener_Handler")]
		public virtual unsafe void SetRefreshListener (global::Com.Tencent.Imsdk.ITIMRefreshListener listener)
		{
			const string __id = "setRefreshListener.(Lcom/tencent/imsdk/TIMRefreshListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null; the events use that to clear the slot.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the refresh listener alive while Java takes it.
				global::System.GC.KeepAlive (listener);
			}
		}

#region "Event implementation for Com.Tencent.Imsdk.ITIMMessageListener"
		/// <summary>
		/// Adding a handler to this event calls AddMessageListener with the implementor only when
		/// no live implementor is cached; later handlers are attached without another Java call.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.TIMMessageEventArgs> Message {
			add {
				// The first handler creates one implementor and registers it through
				// AddMessageListener. Later handlers attach to that same implementor, so Java sees
				// a single listener however many handlers are added.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMMessageListener, global::Com.Tencent.Imsdk.ITIMMessageListenerImplementor>(
						ref weak_implementor_AddMessageListener,
						__CreateITIMMessageListenerImplementor,
						AddMessageListener,
						__h => __h.Handler += value);
			}
			// EventHelper detaches the handler first and only then checks __IsEmpty, so the
			// implementor is unregistered on the removal that leaves it with no handlers.
			remove {
				// When the last handler is removed and __IsEmpty reports the implementor as empty,
				// the implementor is unregistered through RemoveMessageListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMMessageListener, global::Com.Tencent.Imsdk.ITIMMessageListenerImplementor>(
						ref weak_implementor_AddMessageListener,
						global::Com.Tencent.Imsdk.ITIMMessageListenerImplementor.__IsEmpty,
						v => RemoveMessageListener (v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this manager to the implementor. EventHelper calls this factory only when the
		/// weak reference holds no live implementor.
		/// </summary>
		global::Com.Tencent.Imsdk.ITIMMessageListenerImplementor __CreateITIMMessageListenerImplementor ()
		{
			// A new implementor is made on each call, so the weak reference field decides whether
			// one is reused.
			return new global::Com.Tencent.Imsdk.ITIMMessageListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// This is held as a weak reference so that this object does not keep the implementor alive
		/// by itself. While the implementor is registered, Java holds it.
		/// </summary>
		WeakReference weak_implementor_AddMessageListener;
#pragma warning restore 0169
#endregion

#region "Event implementation for Com.Tencent.Imsdk.ITIMMessageUpdateListener"
		/// <summary>
		/// Uses the same add and remove pattern as Message, but with its own implementor and weak
		/// reference, so the two events register and unregister independently.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.TIMMessageUpdateEventArgs> MessageUpdate {
			// The first handler registers the implementor through AddMessageUpdateListener; later
			// handlers join the same implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener, global::Com.Tencent.Imsdk.ITIMMessageUpdateListenerImplementor>(
						ref weak_implementor_AddMessageUpdateListener,
						__CreateITIMMessageUpdateListenerImplementor,
						AddMessageUpdateListener,
						__h => __h.Handler += value);
			}
			// Removing the last handler unregisters the cached implementor through
			// RemoveMessageUpdateListener.
			remove {
				// v is the cached implementor, so Java receives the same object that
				// AddMessageUpdateListener gave it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMMessageUpdateListener, global::Com.Tencent.Imsdk.ITIMMessageUpdateListenerImplementor>(
						ref weak_implementor_AddMessageUpdateListener,
						global::Com.Tencent.Imsdk.ITIMMessageUpdateListenerImplementor.__IsEmpty,
						v => RemoveMessageUpdateListener (v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// EventHelper calls this only when no live implementor is cached for MessageUpdate.
		/// </summary>
		global::Com.Tencent.Imsdk.ITIMMessageUpdateListenerImplementor __CreateITIMMessageUpdateListenerImplementor ()
		{
			return new global::Com.Tencent.Imsdk.ITIMMessageUpdateListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// This field is kept apart from the Message field, so each listener kind tracks its own
		/// implementor.
		/// </summary>
		WeakReference weak_implementor_AddMessageUpdateListener;
#pragma warning restore 0169
#endregion

#region "Event implementation for Com.Tencent.Imsdk.Conversation.IConversationListener"
		/// <summary>
		/// Each of the six conversation events attaches to a different handler slot on the same
		/// implementor, and that implementor is what Java holds as the proxy.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.Conversation.AddConversationEventArgs> AddConversation {
			add {
				// Adding a handler to any conversation event installs the shared implementor as
				// the single proxy. Any proxy set earlier through SetConversationListenerProxy is
				// replaced.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnAddConversationHandler += value);
			}
			// This removes only the OnAddConversation handler; the other five events keep the
			// proxy registered until they are empty too.
			remove {
				// All six conversation events share one implementor and one proxy slot. The proxy
				// is set to null only when every handler of all six events has been removed.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnAddConversationHandler -= value);
			}
		}

		/// <summary>
		/// The Event suffix is needed because DeleteConversation is already a method on this class,
		/// and C# does not allow an event and a method with the same name.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.Conversation.DeleteConversationEventArgs> DeleteConversationEvent {
			// If a conversation implementor is already live, this attaches to it and makes no Java
			// call.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnDeleteConversationHandler += value);
			}
			// The proxy is cleared only when __IsEmpty finds no handler in any of the
			// implementor's slots.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnDeleteConversationHandler -= value);
			}
		}

		/// <summary>
		/// This is a non-generic EventHandler, so handlers receive no callback-specific data
		/// through their arguments.
		/// </summary>
		public event EventHandler SyncServerFailed {
			// Adding a handler here can be the step that first installs the shared proxy, if no
			// other conversation event has a handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnSyncServerFailedHandler += value);
			}
			// Removing a handler here clears the proxy only if the other conversation events also
			// have no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnSyncServerFailedHandler -= value);
			}
		}

		/// <summary>
		/// This also uses the non-generic EventHandler, and its handlers sit in their own slot on
		/// the shared implementor.
		/// </summary>
		public event EventHandler SyncServerFinish {
			add {
				// Shares the weak reference with the other conversation events, so it reuses a
				// live implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnSyncServerFinishHandler += value);
			}
			// The clear step calls SetConversationListenerProxy(null) and does not pass the
			// implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnSyncServerFinishHandler -= value);
			}
		}

		/// <summary>
		/// Like the other sync events, this one carries no event-specific data.
		/// </summary>
		public event EventHandler SyncServerStart {
			add {
				// The implementor is created and registered only if none is live yet.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnSyncServerStartHandler += value);
			}
			// This removes only the sync-start slot; the proxy stays while other slots have
			// handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnSyncServerStartHandler -= value);
			}
		}

		/// <summary>
		/// Handlers get UpdateConversationEventArgs, from the last of the six event slots on the
		/// shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.Conversation.UpdateConversationEventArgs> UpdateConversation {
			add {
				// Adding a handler reuses the live conversation implementor, or creates and
				// installs one.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						__CreateIConversationListenerImplementor,
						SetConversationListenerProxy,
						__h => __h.OnUpdateConversationHandler += value);
			}
			// Removing a handler clears the proxy only once every conversation slot is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.Conversation.IConversationListener, global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor>(
						ref weak_implementor_SetConversationListenerProxy,
						global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor.__IsEmpty,
						v => SetConversationListenerProxy (null),
						__h => __h.OnUpdateConversationHandler -= value);
			}
		}

		/// <summary>
		/// This is the single factory for all six conversation events, so they can only share one
		/// implementor type.
		/// </summary>
		global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor __CreateIConversationListenerImplementor ()
		{
			// The manager is passed to the new implementor; EventHelper decides when this runs.
			return new global::Com.Tencent.Imsdk.Conversation.IConversationListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// All six conversation events share this field. Once the implementor has been unregistered
		/// and collected, the next add creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_SetConversationListenerProxy;
#pragma warning restore 0169
#endregion

#region "Event implementation for Com.Tencent.Imsdk.ITIMRefreshListener"
		/// <summary>
		/// Refresh has a plain EventHandler slot, while RefreshConversation has a typed one; both
		/// live on the same implementor.
		/// </summary>
		public event EventHandler Refresh {
			add {
				// Refresh and RefreshConversation share one implementor, which is set as the
				// single refresh listener. Calling SetRefreshListener directly replaces the
				// listener behind both events.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMRefreshListener, global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor>(
						ref weak_implementor_SetRefreshListener,
						__CreateITIMRefreshListenerImplementor,
						SetRefreshListener,
						__h => __h.OnRefreshHandler += value);
			}
			// Clears with SetRefreshListener(null) and does not pass v, because the slot holds
			// only one listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMRefreshListener, global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor>(
						ref weak_implementor_SetRefreshListener,
						global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor.__IsEmpty,
						v => SetRefreshListener (null),
						__h => __h.OnRefreshHandler -= value);
			}
		}

		/// <summary>
		/// Handlers receive RefreshConversationEventArgs through their own slot on the shared
		/// refresh implementor.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.RefreshConversationEventArgs> RefreshConversation {
			add {
				// Shares the weak reference with Refresh, so adding a handler to either event
				// reuses the same live implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMRefreshListener, global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor>(
						ref weak_implementor_SetRefreshListener,
						__CreateITIMRefreshListenerImplementor,
						SetRefreshListener,
						__h => __h.OnRefreshConversationHandler += value);
			}
			// The refresh listener is cleared only when neither Refresh nor RefreshConversation
			// has a handler left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMRefreshListener, global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor>(
						ref weak_implementor_SetRefreshListener,
						global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor.__IsEmpty,
						v => SetRefreshListener (null),
						__h => __h.OnRefreshConversationHandler -= value);
			}
		}

		/// <summary>
		/// This is the one factory for both refresh events.
		/// </summary>
		global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor __CreateITIMRefreshListenerImplementor ()
		{
			// The manager is passed to the new refresh implementor.
			return new global::Com.Tencent.Imsdk.ITIMRefreshListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// This is the shared weak reference for Refresh and RefreshConversation.
		/// </summary>
		WeakReference weak_implementor_SetRefreshListener;
#pragma warning restore 0169
#endregion

#region "Event implementation for Com.Tencent.Imsdk.ITIMOfflinePushListener"
		/// <summary>
		/// There is no add or set method for this listener here; the event writes through the
		/// OfflinePushListener property setter, so the Java call goes through that setter.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.TIMOfflinePushEventArgs> OfflinePush {
			add {
				// The event add path assigns the OfflinePushListener property. Assigning that
				// property directly replaces the implementor, and handlers added earlier stop
				// receiving pushes.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMOfflinePushListener, global::Com.Tencent.Imsdk.ITIMOfflinePushListenerImplementor>(
						ref weak_implementor___SetOfflinePushListener,
						__CreateITIMOfflinePushListenerImplementor,
						v => OfflinePushListener = v,
						__h => __h.Handler += value);
			}
			// Removal writes null to the property without checking what it currently holds.
			remove {
				// The null is written only when the cached implementor is still alive and
				// __IsEmpty finds no handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMOfflinePushListener, global::Com.Tencent.Imsdk.ITIMOfflinePushListenerImplementor>(
						ref weak_implementor___SetOfflinePushListener,
						global::Com.Tencent.Imsdk.ITIMOfflinePushListenerImplementor.__IsEmpty,
						v => OfflinePushListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// EventHelper calls this only when no live offline-push implementor is cached.
		/// </summary>
		global::Com.Tencent.Imsdk.ITIMOfflinePushListenerImplementor __CreateITIMOfflinePushListenerImplementor ()
		{
			// The manager is passed to the new implementor.
			return new global::Com.Tencent.Imsdk.ITIMOfflinePushListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// This weak reference is used only by the OfflinePush event.
		/// </summary>
		WeakReference weak_implementor___SetOfflinePushListener;
#pragma warning restore 0169
#endregion

#region "Event implementation for Com.Tencent.Imsdk.ITIMUploadProgressListener"
		/// <summary>
		/// Like OfflinePush, this has no add method to call, so it writes through the property
		/// setter.
		/// </summary>
		public event EventHandler<global::Com.Tencent.Imsdk.TIMUploadProgressEventArgs> UploadProgress {
			add {
				// Uses the same single-slot pattern as OfflinePush. UploadProgressListener holds
				// one listener, and the event owns it while handlers are attached.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Imsdk.ITIMUploadProgressListener, global::Com.Tencent.Imsdk.ITIMUploadProgressListenerImplementor>(
						ref weak_implementor___SetUploadProgressListener,
						__CreateITIMUploadProgressListenerImplementor,
						v => UploadProgressListener = v,
						__h => __h.Handler += value);
			}
			// Once the last handler is gone, the property is set to null whatever it currently
			// holds.
			remove {
				// The null is written only when the cached implementor is alive and empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Imsdk.ITIMUploadProgressListener, global::Com.Tencent.Imsdk.ITIMUploadProgressListenerImplementor>(
						ref weak_implementor___SetUploadProgressListener,
						global::Com.Tencent.Imsdk.ITIMUploadProgressListenerImplementor.__IsEmpty,
						v => UploadProgressListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// EventHelper calls this only when no live upload-progress implementor is cached.
		/// </summary>
		global::Com.Tencent.Imsdk.ITIMUploadProgressListenerImplementor __CreateITIMUploadProgressListenerImplementor ()
		{
			// The manager is passed to the new implementor.
			return new global::Com.Tencent.Imsdk.ITIMUploadProgressListenerImplementor (this);
		}
#pragma warning disable 0169
		/// <summary>
		/// This weak reference is used only by the UploadProgress event.
		/// </summary>
		WeakReference weak_implementor___SetUploadProgressListener;
#pragma warning restore 0169
#endregion

	}
}
