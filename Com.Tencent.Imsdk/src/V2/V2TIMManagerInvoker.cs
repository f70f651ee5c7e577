/*
 * Lets managed code call a Java object of the abstract manager class when the object's concrete
 * Java type has no managed peer, by overriding each abstract member of V2TIMManager with a direct
 * JNI call. Every method follows the same path. It turns managed strings, lists and byte arrays
 * into JNI local references and puts them, with value types and object handles, into a
 * stack-allocated argument array. It then invokes the Java method through the shared static
 * _members table, using a "name.signature" id. A finally block deletes the local references it
 * created and keeps managed arguments reachable until the call has returned. Methods that return a
 * Java string take over the returned local reference and copy it into a managed string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.V2 {

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated, so this type maps
	/// onto the existing Java class. The runtime uses it to wrap Java references whose concrete
	/// class is not bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMManager", DoNotGenerateAcw=true)]
	internal class V2TIMManagerInvoker : V2TIMManager {

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object; the base
		/// constructor uses transfer to decide whether it takes over, copies or leaves the given
		/// reference.
		/// </summary>
		public V2TIMManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One table for the whole type, shared by all instances. It resolves and caches the Java
		/// method IDs named by the __id strings, and typeof(V2TIMManagerInvoker) is what
		/// ManagedPeerType reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMManager", typeof (V2TIMManagerInvoker));

		/// <summary>
		/// Overriding this routes every call in this class through the invoker's own member table
		/// instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type registered with _members as the threshold type for this peer.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int LoginStatus {
			// The Java int comes back as the result unchanged; there are no arguments, so the
			// argument pointer is null and no references need releasing.
			[Register ("getLoginStatus", "()I", "GetGetLoginStatusHandler")]
			get {
				const string __id = "getLoginStatus.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe string? LoginUser {
			[Register ("getLoginUser", "()Ljava/lang/String;", "GetGetLoginUserHandler")]
			get {
				const string __id = "getLoginUser.()Ljava/lang/String;";
				// The call returns a JNI object reference to a java.lang.String, or a zero handle
				// when Java returns null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference after copying the
				// characters, so nothing is left to delete; a zero handle yields a null managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("addSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetAddSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public override unsafe void AddSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener? p0)
		{
			// The id joins the Java method name and its JNI signature, separated by a dot; the
			// member table looks the method up by this exact text, so it must match the Java
			// declaration.
			const string __id = "addSimpleMsgListener.(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V";
			try {
				// The argument array lives on the stack only until this method returns; it needs
				// one slot per Java parameter, in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is passed to Java as a zero handle, which is Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the JNI call has finished, so that collection
				// or finalization cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("createGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetCreateGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void CreateGroup (string? p0, string? p1, string? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3)
		{
			const string __id = "createGroup.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// Each NewString creates a JNI local reference holding a copy of the managed string; a
			// null string gives a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The callback parameter is typed as an interface, so it is cast to
				// Java.Lang.Object to reach its Handle; an implementation that does not derive
				// from Java.Lang.Object makes this cast throw InvalidCastException.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The string references are deleted in finally, so they are freed even when the
				// Java call throws and do not pile up in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Only the callback needs KeepAlive here; the strings were copied into Java and
				// their references are released directly.
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("dismissGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDismissGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void DismissGroup (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1)
		{
			const string __id = "dismissGroup.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// The single string argument follows the same create, pass and delete pattern as the
			// other string-taking methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("getUsersInfo", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetUsersInfo_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe void GetUsersInfo (global::System.Collections.Generic.IList<string?>? p0, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p1)
		{
			const string __id = "getUsersInfo.(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V";
			// ToLocalJniHandle turns the managed list of strings into a java.util.List local
			// reference; a null list gives a zero handle.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The list reference is deleted like a string reference; both the list and the
				// callback are kept alive until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("initSDK", "(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z", "GetInitSDK_Landroid_content_Context_ILcom_tencent_imsdk_v2_V2TIMSDKConfig_Lcom_tencent_imsdk_v2_V2TIMSDKListener_Handler")]
		public override unsafe bool InitSDK (global::Android.Content.Context? p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMSDKConfig? p2, global::Com.Tencent.Imsdk.V2.V2TIMSDKListener? p3)
		{
			const string __id = "initSDK.(Landroid/content/Context;ILcom/tencent/imsdk/v2/V2TIMSDKConfig;Lcom/tencent/imsdk/v2/V2TIMSDKListener;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is passed by value, so it needs no conversion, reference management or
				// KeepAlive.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// V2TIMSDKConfig and V2TIMSDKListener are bound classes, so Handle is read
				// directly without the cast that interface-typed callbacks need.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				// The Java boolean result is returned directly; the finally block still runs after
				// the value is read.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Only the reference-type arguments are kept alive; p1 is an int and needs
				// nothing.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("joinGroup", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetJoinGroup_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void JoinGroup (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2)
		{
			const string __id = "joinGroup.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Both strings become local references before the try block, and the finally block
			// deletes them after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Login (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p2)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// Same marshalling as JoinGroup: two strings as local references and an interface
			// callback passed by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("logout", "(Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetLogout_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void Logout (global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p0)
		{
			const string __id = "logout.(Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The callback is the only argument, so no local references are created and only
				// KeepAlive is needed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("quitGroup", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetQuitGroup_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void QuitGroup (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1)
		{
			const string __id = "quitGroup.(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			// The single string is turned into a local reference here and deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("removeSimpleMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V", "GetRemoveSimpleMsgListener_Lcom_tencent_imsdk_v2_V2TIMSimpleMsgListener_Handler")]
		public override unsafe void RemoveSimpleMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMSimpleMsgListener? p0)
		{
			const string __id = "removeSimpleMsgListener.(Lcom/tencent/imsdk/v2/V2TIMSimpleMsgListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As in AddSimpleMsgListener, the listener's handle is passed directly and null
				// becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("sendC2CCustomMessage", "([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CCustomMessage_arrayBLjava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string? SendC2CCustomMessage (byte[]? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2)
		{
			const string __id = "sendC2CCustomMessage.([BLjava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;";
			// NewArray creates a new Java byte[] that copies the managed bytes. For example a
			// 3-byte array becomes a Java byte[3] with the same values; a null array gives a zero
			// handle.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned string reference is handed to GetString with ownership, so it is
				// freed after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array's contents are copied back into p0, so any change
				// Java made to the bytes shows up in the managed array. This and the delete run
				// only when p0 was non-null, because otherwise native_p0 is a zero handle.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				// p0 is kept alive because the copy-back above writes into it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("sendC2CTextMessage", "(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendC2CTextMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string? SendC2CTextMessage (string? p0, string? p1, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p2)
		{
			const string __id = "sendC2CTextMessage.(Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;";
			// Text-message variant of the C2C send: both arguments are strings, so only
			// DeleteLocalRef is needed afterward and there is no array copy-back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("sendGroupCustomMessage", "([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupCustomMessage_arrayBLjava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string? SendGroupCustomMessage (byte[]? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3)
		{
			const string __id = "sendGroupCustomMessage.([BLjava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;";
			// Same byte-array handling as SendC2CCustomMessage, with an extra int argument in
			// third position.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The int sits between the string and the callback in the argument array, matching
				// the (…Ljava/lang/String;I…) order in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion again depend on p0 being non-null, since a null array was
				// sent as a zero handle.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("sendGroupTextMessage", "(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetSendGroupTextMessage_Ljava_lang_String_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public override unsafe string? SendGroupTextMessage (string? p0, string? p1, int p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3)
		{
			const string __id = "sendGroupTextMessage.(Ljava/lang/String;Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;";
			// Group text variant: two strings, an int and a callback, with both strings released
			// in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		[Register ("setGroupListener", "(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V", "GetSetGroupListener_Lcom_tencent_imsdk_v2_V2TIMGroupListener_Handler")]
		public override unsafe void SetGroupListener (global::Com.Tencent.Imsdk.V2.V2TIMGroupListener? p0)
		{
			const string __id = "setGroupListener.(Lcom/tencent/imsdk/v2/V2TIMGroupListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The group listener is a bound class, so its Handle is passed without a cast;
				// null becomes Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setSelfInfo", "(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetSetSelfInfo_Lcom_tencent_imsdk_v2_V2TIMUserFullInfo_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public override unsafe void SetSelfInfo (global::Com.Tencent.Imsdk.V2.V2TIMUserFullInfo? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1)
		{
			const string __id = "setSelfInfo.(Lcom/tencent/imsdk/v2/V2TIMUserFullInfo;Lcom/tencent/imsdk/v2/V2TIMCallback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The user info object is a bound class and the callback an interface, which is
				// why only the second argument is cast before Handle is read.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("unInitSDK", "()V", "GetUnInitSDKHandler")]
		public override unsafe void UnInitSDK ()
		{
			const string __id = "unInitSDK.()V";
			// With no parameters the argument pointer is null, and no try/finally is needed
			// because no references or managed arguments are involved.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
