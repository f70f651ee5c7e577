/*
 * Wraps a Java conversation-manager object so .NET code can call its methods, and lets Java code
 * reach .NET overrides of those methods. On the outgoing path, each public method turns its
 * arguments into JNI values, calls the Java virtual method through the shared `_members` table,
 * and frees any string local references in a `finally` block. On the incoming path, a static
 * `Get...Handler` lazily builds and caches a delegate to an `n_` method. That `n_` method wraps
 * the raw handles without taking ownership and forwards to the virtual .NET method.
 * `ConversationIDMap` reads and writes the Java `HashMap` field directly rather than through a
 * Java method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversationManagerImpl", DoNotGenerateAcw=true)]
	public class V2TIMConversationManagerImpl : global::Com.Tencent.Imsdk.V2.V2TIMConversationManager {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/field[@name='conversationIDMap']"
		[Register ("conversationIDMap")]
		protected global::System.Collections.IDictionary ConversationIDMap {
			// Reads the field as a fresh local reference and hands that reference to the wrapper
			// (`TransferLocalRef`), so the caller must not delete it. Each read builds a new
			// wrapper over whatever map the field holds at that moment.
			get {
				// The field ID is the field name plus its JNI type descriptor. The lookup only
				// succeeds if this exactly matches the Java field's declared type,
				// `java.util.HashMap`.
				const string __id = "conversationIDMap.Ljava/util/HashMap;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "conversationIDMap.Ljava/util/HashMap;";
				// Turns the managed dictionary into a local JNI reference to a Java map so it can
				// be stored in the field.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					// The local reference is released even if `SetValue` throws. Once the store
					// succeeds, the Java field itself keeps the map reachable, so this temporary
					// reference is no longer needed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One lookup table per Java class, shared by all instances. It resolves field and method
		/// IDs from the name-plus-signature strings used below and caches them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversationManagerImpl", typeof (V2TIMConversationManagerImpl));

		/// <summary>
		/// Hides the base class's `class_ref` so that this type's own Java class handle is
		/// returned.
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
		/// Together with `ThresholdType`, lets the member invoker detect a managed subclass
		/// instance. For such an instance the Java method is called non-virtually, so a .NET
		/// override that calls `base` does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. `transfer` says whether the wrapper
		/// takes over the given reference or copies it.
		/// </summary>
		protected V2TIMConversationManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate; it stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute below, so the runtime calls this when a .NET subclass
		/// overrides `deleteConversation`. The delegate is built on the first call and reused
		/// afterwards.
		/// </summary>
		static Delegate GetDeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Entry point that Java calls on a .NET subclass. The handles belong to the caller's JNI
		/// frame, hence `DoNotTransfer`. The call then goes through the virtual method so the
		/// override runs.
		/// </summary>
		static void n_DeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationID, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var conversationID = global::Android.Runtime.JNIEnv.GetString (native_conversationID, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.DeleteConversation (conversationID, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/method[@name='deleteConversation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("deleteConversation", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteConversation_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DeleteConversation (string conversationID, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Creates a Java string as a local reference. It must be deleted in the `finally`
			// block below or it stays alive until the thread's JNI frame ends.
			IntPtr native_conversationID = JNIEnv.NewString (conversationID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_conversationID);
				// A null callback becomes a null Java reference. A non-null callback must be a
				// `Java.Lang.Object`, otherwise this cast throws `InvalidCastException` before
				// Java is called.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The signature string encodes `(String, V2TIMCallback)` returning void (`V`). It
				// must match the Java method exactly or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteConversation.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationID);
				// Keeps the callback wrapper reachable until the Java call has returned. Without
				// this, its handle could be collected while Java still uses it.
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_getConversation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConversation_Ljava_lang_String_Handler ()
		{
			if (cb_getConversation_Ljava_lang_String_ == null)
				cb_getConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConversation_Ljava_lang_String_);
			return cb_getConversation_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a new local reference to the Java caller. Java receives the result object, and
		/// the managed wrapper keeps its own reference.
		/// </summary>
		static IntPtr n_GetConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var conversationID = global::Android.Runtime.JNIEnv.GetString (native_conversationID, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConversation (conversationID));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/method[@name='getConversation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getConversation", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMConversation;", "GetGetConversation_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Tencent.Imsdk.V2.V2TIMConversation GetConversation (string conversationID)
		{
			IntPtr native_conversationID = JNIEnv.NewString (conversationID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_conversationID);
				// Returns a local reference to the Java result, or a zero handle when Java returns
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConversation.(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMConversation;", this, __args);
				// `TransferLocalRef` makes the wrapper own the returned reference, so nothing else
				// deletes it. A null Java result gives a null `V2TIMConversation`.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationID);
			}
		}

		static Delegate cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_;
#pragma warning disable 0169
		static Delegate GetGetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_V) n_GetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// `lastTS` and `count` arrive as JNI primitives (`J` = 64-bit long, `I` = 32-bit int) and
		/// need no conversion, unlike the callback handle.
		/// </summary>
		static void n_GetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, long lastTS, int count, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetConversationList (lastTS, count, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/method[@name='getConversationList' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getConversationList", "(JILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetConversationList_JILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetConversationList (long lastTS, int count, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback callback)
		{
			// There are no local references to free here, so the `finally` block only keeps the
			// callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (lastTS);
				__args [1] = new JniArgumentValue (count);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getConversationList.(JILcom/tencent/imsdk/v2/V2TIMValueCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cached delegate for `setConversationDraft` overrides, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
#pragma warning disable 0169
		static Delegate GetSetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_setConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Both strings are copied out of their JNI handles before forwarding. For example, a Java
		/// call with `("c1", "hi", cb)` reaches the override as the .NET strings `"c1"` and `"hi"`
		/// plus the wrapped `cb`.
		/// </summary>
		static void n_SetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationID, IntPtr native_draftText, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var conversationID = global::Android.Runtime.JNIEnv.GetString (native_conversationID, JniHandleOwnership.DoNotTransfer);
			var draftText = global::Android.Runtime.JNIEnv.GetString (native_draftText, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetConversationDraft (conversationID, draftText, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/method[@name='setConversationDraft' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("setConversationDraft", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetConversationDraft_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetConversationDraft (string conversationID, string draftText, global::Com.Tencent.Imsdk.V2.IV2TIMCallback callback)
		{
			// Both Java strings are created before the `try` block. Argument positions 0 and 1
			// below must follow the signature order, ID then draft.
			IntPtr native_conversationID = JNIEnv.NewString (conversationID);
			IntPtr native_draftText = JNIEnv.NewString (draftText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_conversationID);
				__args [1] = new JniArgumentValue (native_draftText);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConversationDraft.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_conversationID);
				// Each string created above gets its own `DeleteLocalRef`. Dropping either one
				// would leave that reference alive until the JNI frame ends.
				JNIEnv.DeleteLocalRef (native_draftText);
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_;
#pragma warning disable 0169
		static Delegate GetSetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_Handler ()
		{
			if (cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ == null)
				cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_);
			return cb_setConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_;
		}

		/// <summary>
		/// `listener` is a concrete Java class type rather than an interface, so `GetObject` wraps
		/// it as `V2TIMConversationListener` directly.
		/// </summary>
		static void n_SetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMConversationListener listener = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMConversationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetConversationListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMConversationManagerImpl']/method[@name='setConversationListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMConversationListener']]"
		[Register ("setConversationListener", "(Lcom/tencent/imsdk/v2/V2TIMConversationListener;)V", "GetSetConversationListener_Lcom_tencent_imsdk_v2_V2TIMConversationListener_Handler")]
		public override unsafe void SetConversationListener (global::Com.Tencent.Imsdk.V2.V2TIMConversationListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to `object` forces a plain reference null check, so a null listener is
				// passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConversationListener.(Lcom/tencent/imsdk/v2/V2TIMConversationListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (listener);
			}
		}

	}
}
