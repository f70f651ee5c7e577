/*
 * Exposes the Java conversation manager to C# as an abstract class with two directions of call.
 * The public abstract methods are carried out by the internal invoker. It turns C# strings into
 * new JNI strings and passes callbacks and the listener by their Java handles. Then it makes an
 * abstract (virtual) Java call and releases the local references in finally blocks. In the other
 * direction, the static n_ methods let Java call a C# subclass: they unwrap the JNI arguments and
 * forward them to the override. Code that receives a manager object from Java gets a
 * V2TIMConversationManagerInvoker, because the base class can't be instantiated.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2
{
	/// <summary>
	/// The class is abstract, and none of its five operations has a managed body, so a C# subclass
	/// must supply them all. Otherwise calls go to Java through the invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMConversationManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationManager", typeof (V2TIMConversationManager));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected V2TIMConversationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Follows the same two-step creation as the listener constructor: it returns early if a
		/// handle is already bound, and otherwise creates the Java peer of the runtime type and
		/// then runs its constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe V2TIMConversationManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Holds the native-callable delegate for deleteConversation; it is created lazily once and
		/// kept for the life of the process.
		/// </summary>
		static Delegate cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetDeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// The string is copied out of Java with GetString. The callback is resolved to an existing
		/// or new managed wrapper; neither handle is taken over, because Java still owns both.
		/// </summary>
		static void n_DeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteConversation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register entry maps the Java name and signature to the handler getter above, so a C#
		/// override is reachable from Java.
		/// </summary>
		[global::Android.Runtime.Register ("deleteConversation", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DeleteConversation (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);

		static Delegate cb_getConversation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConversation_Ljava_lang_String_Handler ()
		{
			if (cb_getConversation_Ljava_lang_String_ == null)
				cb_getConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConversation_Ljava_lang_String_);
			return cb_getConversation_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the void handlers, this one has to hand a result back to Java as a raw handle.
		/// </summary>
		static IntPtr n_GetConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Creates a fresh local reference for the returned managed object; Java takes it as
			// the method result, and a null result becomes IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.GetConversation (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getConversation", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMConversation;", "GetGetConversation_Ljava_lang_String_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMConversation? GetConversation (string? p0);

		static Delegate cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_V) n_GetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		static void n_GetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetConversationList (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getConversationList", "(JILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetConversationList (long p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2);

		static Delegate cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetSetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// p0 and p1 are read as separate strings in signature order, and the callback comes third,
		/// matching the JNI signature
		/// "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V".
		/// </summary>
		static void n_SetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetConversationDraft (p0, p1, p2);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setConversationDraft", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void SetConversationDraft (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2);

		static Delegate cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_;
#pragma warning disable 0169
		static Delegate GetSetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_Handler ()
		{
			if (cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ == null)
				cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_);
			return cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_;
		}

		static void n_SetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMConversationManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the listener handle belongs to a C# subclass, GetObject returns that same managed
			// instance, so its overrides receive the later events.
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConversationListener (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setConversationListener", "(Lcom/tencent/imsdk/v2/V2TIMConversationListener;)V", "GetSetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_Handler")]
		public abstract void SetConversationListener (global::Com.Tencent.Imsdk.V2.V2TIMConversationListener? p0);

	}

	/// <summary>
	/// Concrete type that the runtime builds around Java manager objects; each override forwards to
	/// Java and holds no state of its own beyond its handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationManager", DoNotGenerateAcw=true)]
	internal class V2TIMConversationManagerInvoker : V2TIMConversationManager {
		/// <summary>
		/// Separate peer table for the invoker, so method lookups resolve on the concrete Java
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationManager", typeof (V2TIMConversationManagerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public V2TIMConversationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("deleteConversation", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DeleteConversation (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1)
		{
			// Creates a Java string as a local reference; it is deleted in the finally block even
			// if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The callback is passed as its existing Java handle, not copied; a null callback
				// is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractVoidMethod always dispatches virtually, because there is no Java
				// base implementation to fall back to.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteConversation.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the callback wrapper alive until Java has received its handle.
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("getConversation", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMConversation;", "GetGetConversation_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMConversation? GetConversation (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm is a new local reference to the returned Java object, or a null reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConversation.(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMConversation;", this, __args);
				// TransferLocalRef gives the returned wrapper ownership of __rm, so that reference
				// must not be freed here as well; a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is released; the result's reference now belongs to the
				// returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("getConversationList", "(JILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetConversationList (long p0, int p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2)
		{
			// No local references are created here, since p0 and p1 are passed by value, so the
			// finally block only has to keep the callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("getConversationList.(JILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("setConversationDraft", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetConversationDraft (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2)
		{
			// Both strings are created before the try block, and both are deleted in the finally
			// block, even if one of the values is null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setConversationDraft.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				// Deleted in the order they were created; each deletion is independent, so the
				// order carries no further meaning.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("setConversationListener", "(Lcom/tencent/imsdk/v2/V2TIMConversationListener;)V", "GetSetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_Handler")]
		public override unsafe void SetConversationListener (global::Com.Tencent.Imsdk.V2.V2TIMConversationListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java manager gets the Java peer of the listener, so later Java events reach
				// the managed overrides through its n_ handlers.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setConversationListener.(Lcom/tencent/imsdk/v2/V2TIMConversationListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the registration call has returned.
				GC.KeepAlive (p0);
			}
		}

	}
}
