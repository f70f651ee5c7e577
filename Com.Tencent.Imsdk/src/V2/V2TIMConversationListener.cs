/*
 * Lets C# code receive conversation events from the Java listener class of the same name, and lets
 * it call that class's Java methods. When Java fires an event, the runtime gets a delegate from a
 * Get…Handler method. The matching static n_ method then turns the raw JNI handles into managed
 * objects and calls the public virtual method, which a C# subclass can override. When the base
 * virtual method is called from C#, it goes the other way: it passes the arguments back to the
 * Java method through the shared _members table. The invoker class at the end gives the runtime a
 * concrete type to wrap listener instances that were created in Java.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper for this type, because the Java
	/// class already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationListener", DoNotGenerateAcw=true)]
	public abstract class V2TIMConversationListener : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class and the method-ID cache for the Java type, keyed to this managed
		/// type. Every property and method call in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationListener", typeof (V2TIMConversationListener));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer table that the property overrides below
		/// use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these threshold values with the object's real type when it chooses
		/// how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes ownership of the handle.
		/// </summary>
		protected V2TIMConversationListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMConversationListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java-side activation may already have attached a handle before this body runs;
			// creating a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() creates the Java peer of the actual subclass, so Java calls reach
			// its overrides and not only this base class.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so any callback that arrives during
			// construction already finds this managed object bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached so the delegate is built only once and stays reachable while Java holds a native
		/// pointer to it.
		/// </summary>
		static Delegate cb_onConversationChanged_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnConversationChanged_Ljava_util_List_Handler ()
		{
			if (cb_onConversationChanged_Ljava_util_List_ == null)
				cb_onConversationChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConversationChanged_Ljava_util_List_);
			return cb_onConversationChanged_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java. Every handle is looked up with DoNotTransfer, because the JNI
		/// local references belong to the calling frame, which frees them itself.
		/// </summary>
		static void n_OnConversationChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList for the override, without taking ownership of its
			// handle.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMConversation> conversationList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.FromJniHandle (native_conversationList, JniHandleOwnership.DoNotTransfer);
			__this.OnConversationChanged (conversationList);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the handler getter above. This ties the Java method to
		/// n_OnConversationChanged_Ljava_util_List_ when a subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("onConversationChanged", "(Ljava/util/List;)V", "GetOnConversationChanged_Ljava_util_List_Handler")]
		public virtual unsafe void OnConversationChanged (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMConversation> conversationList)
		{
			// Makes a new local reference for the call; it has to be deleted in the finally block,
			// or the local-reference table fills up on repeated calls.
			IntPtr native_conversationList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.ToLocalJniHandle (conversationList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationList);
				// When the object is a managed subclass, Java.Interop makes a non-virtual call
				// here, so calling base reaches the Java implementation and does not re-enter the
				// C# override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onConversationChanged.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationList);
				// Keeps the managed list alive until the Java call has returned, so its backing
				// Java object can't be collected while Java is still using it.
				GC.KeepAlive (conversationList);
			}
		}
		static Delegate cb_onNewConversation_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnNewConversation_Ljava_util_List_Handler ()
		{
			if (cb_onNewConversation_Ljava_util_List_ == null)
				cb_onNewConversation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewConversation_Ljava_util_List_);
			return cb_onNewConversation_Ljava_util_List_;
		}

		static void n_OnNewConversation_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationList)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMConversation> conversationList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.FromJniHandle (native_conversationList, JniHandleOwnership.DoNotTransfer);
			__this.OnNewConversation (conversationList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling and cleanup as OnConversationChanged, for the onNewConversation event.
		/// </summary>
		[global::Android.Runtime.Register ("onNewConversation", "(Ljava/util/List;)V", "GetOnNewConversation_Ljava_util_List_Handler")]
		public virtual unsafe void OnNewConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMConversation> conversationList)
		{
			IntPtr native_conversationList = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMConversation>.ToLocalJniHandle (conversationList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onNewConversation.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationList);
				GC.KeepAlive (conversationList);
			}
		}
		static Delegate cb_onSyncServerFailed;
#pragma warning disable 0169
		static Delegate GetOnSyncServerFailedHandler ()
		{
			if (cb_onSyncServerFailed == null)
				cb_onSyncServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerFailed);
			return cb_onSyncServerFailed;
		}

		/// <summary>
		/// This event takes no arguments, so the handler only has to look up the target object.
		/// </summary>
		static void n_OnSyncServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerFailed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSyncServerFailed", "()V", "GetOnSyncServerFailedHandler")]
		public virtual unsafe void OnSyncServerFailed ()
		{
			// null stands for an empty argument array, and nothing needs releasing afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSyncServerFailed.()V", this, null);
		}
		static Delegate cb_onSyncServerFinish;
#pragma warning disable 0169
		static Delegate GetOnSyncServerFinishHandler ()
		{
			if (cb_onSyncServerFinish == null)
				cb_onSyncServerFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerFinish);
			return cb_onSyncServerFinish;
		}

		static void n_OnSyncServerFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerFinish ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSyncServerFinish", "()V", "GetOnSyncServerFinishHandler")]
		public virtual unsafe void OnSyncServerFinish ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSyncServerFinish.()V", this, null);
		}
		static Delegate cb_onSyncServerStart;
#pragma warning disable 0169
		static Delegate GetOnSyncServerStartHandler ()
		{
			if (cb_onSyncServerStart == null)
				cb_onSyncServerStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSyncServerStart);
			return cb_onSyncServerStart;
		}

		static void n_OnSyncServerStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSyncServerStart ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onSyncServerStart", "()V", "GetOnSyncServerStartHandler")]
		public virtual unsafe void OnSyncServerStart ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSyncServerStart.()V", this, null);
		}
	}

	/// <summary>
	/// The runtime uses this concrete type when it has to wrap a listener that was created in Java
	/// and has no managed subclass of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationListener", DoNotGenerateAcw=true)]
	internal class V2TIMConversationListenerInvoker : V2TIMConversationListener {
		/// <summary>
		/// Keyed to the invoker type, so method IDs and threshold checks resolve against the
		/// invoker and not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationListener", typeof (V2TIMConversationListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public V2TIMConversationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
