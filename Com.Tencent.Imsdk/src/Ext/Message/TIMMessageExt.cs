/*
 * Wraps a Java class so managed code can call its methods through JNI, and so Java can call back
 * into managed overrides. Each Java member has three parts. A public virtual managed member
 * invokes the Java method by its name and signature through the shared _members table. A static
 * handler getter lazily creates and caches a delegate. A static n_ callback resolves the managed
 * peer from the Java reference and forwards to the managed member. String arguments become Java
 * local references that are deleted after the call, and object or string results are taken over
 * with TransferLocalRef so their local references are released once converted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Ext.Message {
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/tencent/imsdk/ext/message/TIMMessageExt", DoNotGenerateAcw=true)]
	public class TIMMessageExt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class held by _members; because _members is static readonly, it is
		/// initialized before this getter can first run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so lookups made through the
		/// base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this binding's own Java class and managed type
		/// to the base Object; both values come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the new wrapper takes ownership
		/// of javaReference or only borrows it.
		/// </summary>
		protected TIMMessageExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/tencent/imsdk/TIMMessage;)V", "")]
		public unsafe TIMMessageExt (global::Com.Tencent.Imsdk.TIMMessage timMessage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means the Java object was
			// already created for this instance; returning avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null timMessage is passed to Java as a null reference instead of throwing.
				__args [0] = new JniArgumentValue ((timMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timMessage).Handle);
				// The instance is created for GetType(), which for a managed subclass differs from
				// TIMMessageExt; the signature string selects which Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/imsdk/TIMMessage;)V", GetType (), __args);
				// SetHandle must come between the start and finish calls so the managed peer is
				// bound to the new Java object before creation completes; TransferLocalRef lets
				// the wrapper own and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/imsdk/TIMMessage;)V", this, __args);
			} finally {
				// Only the raw handle of timMessage sits in __args, so this keeps the managed
				// object, and the Java reference it owns, reachable until the JNI call has
				// returned.
				global::System.GC.KeepAlive (timMessage);
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the handler getter named in the Register attribute
		/// is first asked for it; later requests reuse the same delegate.
		/// </summary>
		static Delegate cb_getCustomInt;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetCustomIntHandler ()
		{
			// Created on first request only, so the delegate is built once per process rather than
			// on every lookup.
			if (cb_getCustomInt == null)
				cb_getCustomInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCustomInt);
			return cb_getCustomInt;
		}

		[global::System.Obsolete]
		static int n_GetCustomInt (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller owns native__this; the lookup returns the managed
			// peer of the Java object so an override of CustomInt is used.
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomInt;
		}
#pragma warning restore 0169

		static Delegate cb_setCustomInt_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetCustomInt_IHandler ()
		{
			if (cb_setCustomInt_I == null)
				cb_setCustomInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCustomInt_I);
			return cb_setCustomInt_I;
		}

		[global::System.Obsolete]
		static void n_SetCustomInt_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CustomInt = value;
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		public virtual unsafe int CustomInt {
			// The third argument names the handler getter, which is how a Java call to
			// getCustomInt reaches a managed override.
			[Register ("getCustomInt", "()I", "GetGetCustomIntHandler")]
			get {
				const string __id = "getCustomInt.()I";
				try {
					// The getter takes no Java arguments, so null is passed for the argument
					// array.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setCustomInt", "(I)V", "GetSetCustomInt_IHandler")]
			set {
				const string __id = "setCustomInt.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed as a Java int, matching the (I)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCustomStr;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetCustomStrHandler ()
		{
			if (cb_getCustomStr == null)
				cb_getCustomStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomStr);
			return cb_getCustomStr;
		}

		[global::System.Obsolete]
		static IntPtr n_GetCustomStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java local reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.CustomStr);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomStr_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetCustomStr_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomStr_Ljava_lang_String_ == null)
				cb_setCustomStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomStr_Ljava_lang_String_);
			return cb_setCustomStr_Ljava_lang_String_;
		}

		[global::System.Obsolete]
		static void n_SetCustomStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the Java string without deleting the reference, which still
			// belongs to the caller.
			string str = JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			__this.CustomStr = str;
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		public virtual unsafe string CustomStr {
			[Register ("getCustomStr", "()Ljava/lang/String;", "GetGetCustomStrHandler")]
			get {
				const string __id = "getCustomStr.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef converts the returned Java string and then releases its
					// local reference, so none accumulate across calls.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCustomStr", "(Ljava/lang/String;)V", "GetSetCustomStr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomStr.(Ljava/lang/String;)V";
				// Creates a Java local reference that must be freed; the finally block below does
				// so even if the invoke throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isPeerReaded;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsPeerReadedHandler ()
		{
			if (cb_isPeerReaded == null)
				cb_isPeerReaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPeerReaded);
			return cb_isPeerReaded;
		}

		[global::System.Obsolete]
		static bool n_IsPeerReaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed property so that a subclass override answers Java callers.
			return __this.IsPeerReaded;
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		public virtual unsafe bool IsPeerReaded {
			[Register ("isPeerReaded", "()Z", "GetIsPeerReadedHandler")]
			get {
				const string __id = "isPeerReaded.()Z";
				try {
					// Java returns a boolean (signature ()Z), read here as a managed bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isRead;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetIsReadHandler ()
		{
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRead);
			return cb_isRead;
		}

		[global::System.Obsolete]
		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_IsPeerReaded, but bound to isRead.
			return __this.IsRead;
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		public virtual unsafe bool IsRead {
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				const string __id = "isRead.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMessageLocator;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetMessageLocatorHandler ()
		{
			if (cb_getMessageLocator == null)
				cb_getMessageLocator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageLocator);
			return cb_getMessageLocator;
		}

		[global::System.Obsolete]
		static IntPtr n_GetMessageLocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed locator, for the
			// Java caller to use.
			return JNIEnv.ToLocalJniHandle (__this.MessageLocator);
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		public virtual unsafe global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator MessageLocator {
			[Register ("getMessageLocator", "()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;", "GetGetMessageLocatorHandler")]
			get {
				const string __id = "getMessageLocator.()Lcom/tencent/imsdk/ext/message/TIMMessageLocator;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns a managed wrapper for the Java locator and takes over the
					// call's local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetCheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler ()
		{
			if (cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ == null)
				cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_);
			return cb_checkEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_;
		}

		[global::System.Obsolete]
		static bool n_CheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locator)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The locator argument is wrapped without taking ownership, since the Java caller
			// still holds the reference.
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator locator = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> (native_locator, JniHandleOwnership.DoNotTransfer);
			return __this.CheckEquals (locator);
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		[Register ("checkEquals", "(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)Z", "GetCheckEquals_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler")]
		public virtual unsafe bool CheckEquals (global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator locator)
		{
			const string __id = "checkEquals.(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locator is sent to Java as a null reference; whatever checkEquals does
				// with null is decided on the Java side.
				__args [0] = new JniArgumentValue ((locator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locator).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps locator reachable until the JNI call ends, because only its raw handle was
				// stored in __args.
				global::System.GC.KeepAlive (locator);
			}
		}

		static Delegate cb_convertToImportedMsg;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetConvertToImportedMsgHandler ()
		{
			if (cb_convertToImportedMsg == null)
				cb_convertToImportedMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ConvertToImportedMsg);
			return cb_convertToImportedMsg;
		}

		[global::System.Obsolete]
		static bool n_ConvertToImportedMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed method and returns its boolean result
			// unchanged.
			return __this.ConvertToImportedMsg ();
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		[Register ("convertToImportedMsg", "()Z", "GetConvertToImportedMsgHandler")]
		public virtual unsafe bool ConvertToImportedMsg ()
		{
			const string __id = "convertToImportedMsg.()Z";
			try {
				// The method has no parameters, so no argument array is built; the boolean comes
				// straight from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_remove;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Remove);
			return cb_remove;
		}

		[global::System.Obsolete]
		static bool n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java callers reach a managed override of Remove through this callback.
			return __this.Remove ();
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		[Register ("remove", "()Z", "GetRemoveHandler")]
		public virtual unsafe bool Remove ()
		{
			const string __id = "remove.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setSender_Ljava_lang_String_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetSender_Ljava_lang_String_Handler ()
		{
			if (cb_setSender_Ljava_lang_String_ == null)
				cb_setSender_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSender_Ljava_lang_String_);
			return cb_setSender_Ljava_lang_String_;
		}

		[global::System.Obsolete]
		static bool n_SetSender_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sender)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sender string is copied into a managed string; the caller keeps ownership of
			// native_sender.
			string sender = JNIEnv.GetString (native_sender, JniHandleOwnership.DoNotTransfer);
			return __this.SetSender (sender);
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		[Register ("setSender", "(Ljava/lang/String;)Z", "GetSetSender_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSender (string sender)
		{
			const string __id = "setSender.(Ljava/lang/String;)Z";
			// Allocates a Java string local reference; the finally block deletes it after the
			// call, whether the call returns or throws.
			IntPtr native_sender = JNIEnv.NewString (sender);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sender);
				// The boolean result of the Java setSender is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_sender);
			}
		}

		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		[global::System.Obsolete]
		static bool n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java long arrives as a managed long, matching signature (J)Z, and goes to
			// SetTimestamp unchanged.
			return __this.SetTimestamp (timestamp);
		}
#pragma warning restore 0169

		[global::System.Obsolete("deprecated")]
		[Register ("setTimestamp", "(J)Z", "GetSetTimestamp_JHandler")]
		public virtual unsafe bool SetTimestamp (long timestamp)
		{
			const string __id = "setTimestamp.(J)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a 64-bit Java long, as the (J)Z signature requires; no narrowing takes
			// place.
			__args [0] = new JniArgumentValue (timestamp);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor, property and method
		/// above resolves its Java member through this table, using the name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMMessageExt", typeof (TIMMessageExt));
	}
}
