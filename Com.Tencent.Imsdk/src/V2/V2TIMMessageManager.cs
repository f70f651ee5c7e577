/*
 * Binds a Java message-manager class so that managed subclasses can implement it and be called
 * from Java, in both directions through JNI. Each operation is an abstract method carrying a
 * Register attribute with the Java name, the JNI signature and the name of a static handler
 * getter. When the runtime wires a managed subclass to Java, it calls each getter. The getter
 * creates a delegate over the matching n_ method, caches it in a cb_ field and returns it. The n_
 * method turns JNI handles into managed values, calls the abstract method (so the subclass
 * override runs) and turns the result back into a JNI handle. All of these paths share the static
 * _members table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMMessageManager", DoNotGenerateAcw=true)]
	public abstract class V2TIMMessageManager : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='addAdvancedMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMAdvancedMsgListener']]"
		[Register ("addAdvancedMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", "GetAddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler")]
		public abstract void AddAdvancedMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createCustomMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("createCustomMessage", "([B)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateCustomMessage_arrayBHandler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateCustomMessage (byte[]? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createFaceMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("createFaceMessage", "(I[B)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateFaceMessage_IarrayBHandler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateFaceMessage (int p0, byte[]? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createFileMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createFileMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateFileMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateFileMessage (string? p0, string? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createImageMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createImageMessage", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateImageMessage_Ljava_lang_String_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateImageMessage (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createLocationMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("createLocationMessage", "(Ljava/lang/String;DD)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateLocationMessage_Ljava_lang_String_DDHandler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateLocationMessage (string? p0, double p1, double p2);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createSoundMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createSoundMessage", "(Ljava/lang/String;I)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateSoundMessage_Ljava_lang_String_IHandler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateSoundMessage (string? p0, int p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createTextAtMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("createTextAtMessage", "(Ljava/lang/String;Ljava/util/List;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateTextAtMessage_Ljava_lang_String_Ljava_util_List_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateTextAtMessage (string? p0, IList<string?>? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createTextMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createTextMessage", "(Ljava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateTextMessage_Ljava_lang_String_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateTextMessage (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='createVideoMessage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("createVideoMessage", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetCreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
		public abstract global::Com.Tencent.Imsdk.V2.V2TIMMessage? CreateVideoMessage (string? p0, string? p1, int p2, string? p3);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='deleteMessageFromLocalStorage' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("deleteMessageFromLocalStorage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DeleteMessageFromLocalStorage (global::Com.Tencent.Imsdk.V2.V2TIMMessage p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='deleteMessages' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("deleteMessages", "(Ljava/util/List;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetDeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void DeleteMessages (IList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='getC2CHistoryMessageList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getC2CHistoryMessageList", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetC2CHistoryMessageList (string? p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMMessage? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='getGroupHistoryMessageList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("getGroupHistoryMessageList", "(Ljava/lang/String;ILcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)V", "GetGetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract void GetGroupHistoryMessageList (string? p0, int p1, global::Com.Tencent.Imsdk.V2.V2TIMMessage? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='insertGroupMessageToLocalStorage' and count(parameter)=4 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.tencent.imsdk.v2.V2TIMValueCallback']]"
		[Register ("insertGroupMessageToLocalStorage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMValueCallback;)Ljava/lang/String;", "GetInsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler")]
		public abstract string? InsertGroupMessageToLocalStorage (global::Com.Tencent.Imsdk.V2.V2TIMMessage p0, string? p1, string? p2, global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback? p3);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='markC2CMessageAsRead' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("markC2CMessageAsRead", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void MarkC2CMessageAsRead (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='markGroupMessageAsRead' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("markGroupMessageAsRead", "(Ljava/lang/String;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetMarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void MarkGroupMessageAsRead (string? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='removeAdvancedMsgListener' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMAdvancedMsgListener']]"
		[Register ("removeAdvancedMsgListener", "(Lcom/tencent/imsdk/v2/V2TIMAdvancedMsgListener;)V", "GetRemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler")]
		public abstract void RemoveAdvancedMsgListener (global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='revokeMessage' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[2][@type='com.tencent.imsdk.v2.V2TIMCallback']]"
		[Register ("revokeMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Lcom/tencent/imsdk/v2/V2TIMCallback;)V", "GetRevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler")]
		public abstract void RevokeMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0, global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/method[@name='sendMessage' and count(parameter)=7 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMMessage'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='com.tencent.imsdk.v2.V2TIMOfflinePushInfo'] and parameter[7][@type='com.tencent.imsdk.v2.V2TIMSendCallback']]"
		[Register ("sendMessage", "(Lcom/tencent/imsdk/v2/V2TIMMessage;Ljava/lang/String;Ljava/lang/String;IZLcom/tencent/imsdk/v2/V2TIMOfflinePushInfo;Lcom/tencent/imsdk/v2/V2TIMSendCallback;)Ljava/lang/String;", "GetSendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler")]
		public abstract string? SendMessage (global::Com.Tencent.Imsdk.V2.V2TIMMessage? p0, string? p1, string? p2, int p3, bool p4, global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo? p5, global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback? p6);

		/// <summary>
		/// Gives the raw JNI handle of the Java class that _members was built for. The handle comes
		/// from _members and is not a fresh reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Reads through JniPeerType each time, so there is no separate field here that
				// could drift out of step with _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the Java.Lang.Object base, which uses it for instance
		/// method lookup and object creation, as the public constructor does through
		/// InstanceMethods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. The base class compares the Java class of
		/// the object against this threshold class when it resolves calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. It gives the managed type that _members was built for
		/// (V2TIMMessageManager itself), so the base can tell this binding type apart from a
		/// managed subclass deriving from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// whether this wrapper takes over the JNI reference or leaves it with the caller. It is
		/// protected, so only subclasses and the runtime's activation path can use it.
		/// </summary>
		protected V2TIMMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMMessageManager']/constructor[@name='V2TIMMessageManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe V2TIMMessageManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, for example when the Java side
			// created the object first and the managed instance is being attached to it. Creating
			// a second Java object here would orphan one of them, so the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Selects the Java no-argument constructor by its JNI signature. "()V" means no
			// parameters and a void return, which matches the "()V" in the Register attribute
			// above.
			const string __id = "()V";
			// Passes the runtime type, not typeof(V2TIMMessageManager). Because the class is
			// abstract, that type is always a subclass, so the Java object is created for the
			// subclass's Java peer and Java calls on it reach the subclass's overrides.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this object take ownership of the local reference returned in
			// __o. The base then manages it, so it is not released separately here. SetHandle must
			// run before FinishCreateInstance so that a call back into managed code during Java
			// construction finds an already bound peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" id. It runs after SetHandle for the
			// reason given there.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}


#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the name in the Register attribute on
		/// AddAdvancedMsgListener. The first call builds the delegate and stores it in the static
		/// cb_ field. Later calls return the stored delegate, so all registrations share one
		/// delegate. The same lazy pattern repeats in every Get...Handler below.
		/// </summary>
		static Delegate GetAddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler ()
		{
			// The null test is the only gate, so creation happens on first use. A field that was
			// set stays set for the life of the process because nothing here clears it.
			if (cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ == null)
				cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_);
			// The cached delegate is what Java's native method slot ends up invoking, so it must
			// stay reachable. Keeping it in a static field keeps it from being collected while
			// Java can still call it.
			return cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		}

		/// <summary>
		/// Entry point for Java calls to addAdvancedMsgListener on a managed subclass. jnienv is
		/// the current thread's JNI environment and native__this is the Java receiver. native_p0 is
		/// a JNI reference to the argument. The method only converts handles and forwards the call.
		/// </summary>
		static void n_AddAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed peer of the Java receiver. DoNotTransfer leaves the JNI
			// reference owned by the caller, because Java frees local references when this native
			// call returns. The ! operator changes no value; it only tells the compiler to treat
			// the result as non-null.
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the listener handle to its managed wrapper with DoNotTransfer, for the same
			// ownership reason as the receiver.
			global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call through the abstract method, so the subclass's override runs.
			// Exceptions thrown here pass back through the CreateDelegate wrapper.
			__this.AddAdvancedMsgListener (p0);
		}

		/// <summary>
		/// The marshal type _JniMarshal_PPL_L differs from the listener handler only in its final
		/// L: the n_ method returns an IntPtr object reference instead of void, because
		/// createCustomMessage returns a message.
		/// </summary>
		static Delegate GetCreateCustomMessage_arrayBHandler ()
		{
			if (cb_createCustomMessage_arrayB == null)
				cb_createCustomMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateCustomMessage_arrayB);
			return cb_createCustomMessage_arrayB;
		}

		/// <summary>
		/// Handles the JNI signature "([B)L...;", meaning one byte[] in and one object out. The
		/// Java array arrives as a handle and needs a managed copy before the override can see it.
		/// </summary>
		static IntPtr n_CreateCustomMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the elements of the Java byte array into a new managed byte[]. When
			// the caller passed a Java null, p0 is null. Later changes to p0 therefore do not
			// reach Java by themselves.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle gives Java a new local reference to the message the override
			// returned, or a zero handle when the override returned null. Java owns that local
			// reference once the native call returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateCustomMessage (p0));
			// Writes the managed array back into the Java array, so any change the override made
			// to the bytes is visible to the Java caller. For example, if the override sets p0[0]
			// = 7, the Java array sees 7 after return. This is skipped when there was no array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The copy-back runs before the return, after the override has finished, so Java sees
			// the final contents.
			return __ret;
		}

		static Delegate GetCreateFaceMessage_IarrayBHandler ()
		{
			if (cb_createFaceMessage_IarrayB == null)
				cb_createFaceMessage_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateFaceMessage_IarrayB);
			return cb_createFaceMessage_IarrayB;
		}

		/// <summary>
		/// The int p0 arrives as a plain C# int and needs no conversion. Only the byte array p1
		/// takes the copy-in and copy-back path used by n_CreateCustomMessage.
		/// </summary>
		static IntPtr n_CreateFaceMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a managed one. A null Java array gives a null p1.
			byte[]? p1 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's message result becomes a local Java reference. A null result becomes
			// a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFaceMessage (p0, p1));
			// Copies any edits to p1 back into native_p1 so the Java array matches the managed one
			// after the call.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPLL_L takes two object references, the two strings in
		/// "(Ljava/lang/String;Ljava/lang/String;)", and returns an object reference.
		/// </summary>
		static Delegate GetCreateFileMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFileMessage_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments arrive as JNI string handles and are turned into managed strings
		/// before the override is called.
		/// </summary>
		static IntPtr n_CreateFileMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a new managed string and returns null for a
			// zero handle. Strings cannot be changed, so no copy-back is needed, unlike the byte
			// arrays.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both strings are passed in their Java order, p0 then p1, and the message result
			// becomes a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFileMessage (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Uses _JniMarshal_PPL_L, the same marshal type as the byte-array handler, because at the
		/// JNI level a string and an array are both a single object reference.
		/// </summary>
		static Delegate GetCreateImageMessage_Ljava_lang_String_Handler ()
		{
			if (cb_createImageMessage_Ljava_lang_String_ == null)
				cb_createImageMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateImageMessage_Ljava_lang_String_);
			return cb_createImageMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string variant. It converts native_p0 and returns the override's message as a
		/// local reference.
		/// </summary>
		static IntPtr n_CreateImageMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null string from Java reaches the override as null. A null message from the
			// override goes back to Java as a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateImageMessage (p0));
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPLDD_L is one reference followed by two doubles. This matches
		/// "(Ljava/lang/String;DD)" for createLocationMessage and the (IntPtr, double, double) tail
		/// of the n_ method.
		/// </summary>
		static Delegate GetCreateLocationMessage_Ljava_lang_String_DDHandler ()
		{
			if (cb_createLocationMessage_Ljava_lang_String_DD == null)
				cb_createLocationMessage_Ljava_lang_String_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDD_L) n_CreateLocationMessage_Ljava_lang_String_DD);
			return cb_createLocationMessage_Ljava_lang_String_DD;
		}

		/// <summary>
		/// The two double arguments p1 and p2 cross JNI as raw values and are forwarded unchanged.
		/// Only the string needs conversion.
		/// </summary>
		static IntPtr n_CreateLocationMessage_Ljava_lang_String_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, double p2)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their Java order: string first, then the two doubles in the order
			// received.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateLocationMessage (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPLI_L has the reference before the int, matching "(Ljava/lang/String;I)".
		/// The marshal types are order-sensitive, so PPLI_L and PPIL_L are not interchangeable.
		/// </summary>
		static Delegate GetCreateSoundMessage_Ljava_lang_String_IHandler ()
		{
			if (cb_createSoundMessage_Ljava_lang_String_I == null)
				cb_createSoundMessage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateSoundMessage_Ljava_lang_String_I);
			return cb_createSoundMessage_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int p1 passes through as is, and the string p0 is converted with GetString.
		/// </summary>
		static IntPtr n_CreateSoundMessage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's message result becomes a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSoundMessage (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Reuses _JniMarshal_PPLL_L, since a java.util.List is also a single object reference at
		/// the JNI level.
		/// </summary>
		static Delegate GetCreateTextAtMessage_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_ == null)
				cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateTextAtMessage_Ljava_lang_String_Ljava_util_List_);
			return cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Takes a Java string and a Java List and returns a message reference.
		/// </summary>
		static IntPtr n_CreateTextAtMessage_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives a managed IList<string?> over the Java list, with DoNotTransfer
			// leaving the reference owned by the caller. A zero handle gives null.
			global::System.Collections.Generic.IList<string?>? p1 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override receives the list view and the string, and its result becomes a local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTextAtMessage (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Same marshal shape as the image handler: one string reference in, one message reference
		/// out.
		/// </summary>
		static Delegate GetCreateTextMessage_Ljava_lang_String_Handler ()
		{
			if (cb_createTextMessage_Ljava_lang_String_ == null)
				cb_createTextMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateTextMessage_Ljava_lang_String_);
			return cb_createTextMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string variant for createTextMessage.
		/// </summary>
		static IntPtr n_CreateTextMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null string reaches the override as null, and a null result goes back as a zero
			// handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTextMessage (p0));
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPLLIL_L lists the four Java parameters in order (string, string, int,
		/// string), matching "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)".
		/// </summary>
		static Delegate GetCreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_CreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// The int p2 sits between the string handles and needs no conversion. The three string
		/// handles each go through GetString.
		/// </summary>
		static IntPtr n_CreateVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p3 is converted after p0 and p1, but the call below passes all four arguments in
			// their declared order, so the order of conversion does not matter.
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The override's message becomes a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateVideoMessage (p0, p1, p2, p3));
			return __ret;
		}

		/// <summary>
		/// _JniMarshal_PPLL_V takes two references and returns void. The same delegate type serves
		/// every two-reference void method below, each with its own n_ method and cb_ field.
		/// </summary>
		static Delegate GetDeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Forwards deleteMessageFromLocalStorage: a message reference and a callback reference in,
		/// nothing returned.
		/// </summary>
		static void n_DeleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the message handle without taking ownership of it.
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The callback is resolved through the IV2TIMCallback interface type, so the override
			// gets a managed object it can call back on.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteMessageFromLocalStorage (p0, p1);
		}

		/// <summary>
		/// Same void two-reference shape as the delete-from-local-storage handler, but backed by
		/// its own cached delegate.
		/// </summary>
		static Delegate GetDeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// The first argument is a Java List of messages rather than a single message.
		/// </summary>
		static void n_DeleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped as IList<V2TIMMessage?>, so its elements are converted to
			// managed wrappers as they are read. A zero handle gives null.
			global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>? p0 = global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMMessage?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is resolved with DoNotTransfer like the other arguments, and no !
			// operator is applied to this result.
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMessages (p0, p1);
		}

		/// <summary>
		/// _JniMarshal_PPLILL_V means reference, int, reference, reference, void, matching
		/// "(Ljava/lang/String;ILcom/.../V2TIMMessage;Lcom/.../V2TIMValueCallback;)V".
		/// </summary>
		static Delegate GetGetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_GetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Converts a string, passes an int through, and wraps a message and a value callback. It
		/// returns nothing, so any result the override produces must come back through p3.
		/// </summary>
		static void n_GetC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The message handle is wrapped with DoNotTransfer.
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The value callback is resolved through the IV2TIMValueCallback interface type.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the four arguments in Java order.
			__this.GetC2CHistoryMessageList (p0, p1, p2, p3);
		}

		/// <summary>
		/// Same marshal shape and argument handling as the C2C history handler, with a separate
		/// delegate and cb_ field.
		/// </summary>
		static Delegate GetGetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_GetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Converts a string, passes an int through, and wraps a message and a value callback, then
		/// calls GetGroupHistoryMessageList.
		/// </summary>
		static void n_GetGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p2 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the subclass override with the converted arguments.
			__this.GetGroupHistoryMessageList (p0, p1, p2, p3);
		}

		/// <summary>
		/// _JniMarshal_PPLLLL_L means four references in and a reference out. Here the returned
		/// reference is a Java string, not a message.
		/// </summary>
		static Delegate GetInsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_Handler ()
		{
			if (cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ == null)
				cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_InsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_);
			return cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		}

		/// <summary>
		/// Unlike the create methods, this one returns a string. The result is therefore marshalled
		/// with NewString rather than ToLocalJniHandle.
		/// </summary>
		static IntPtr n_InsertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message argument is wrapped without taking ownership.
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// p1 and p2 are converted to managed strings. A zero handle gives null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The value callback is resolved through its interface type.
			global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the override's result, and a null result gives
			// a zero handle. Java receives it as a local reference.
			IntPtr __ret = JNIEnv.NewString (__this.InsertGroupMessageToLocalStorage (p0, p1, p2, p3));
			return __ret;
		}

		/// <summary>
		/// Two references in, void out. This is the same delegate type as the delete handlers.
		/// </summary>
		static Delegate GetMarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts a string and a callback, then forwards them to MarkC2CMessageAsRead.
		/// </summary>
		static void n_MarkC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override, and no value goes back to Java.
			__this.MarkC2CMessageAsRead (p0, p1);
		}

		/// <summary>
		/// Same shape as the C2C mark-as-read handler, with its own cached delegate.
		/// </summary>
		static Delegate GetMarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Converts a string and a callback, then forwards them to MarkGroupMessageAsRead.
		/// </summary>
		static void n_MarkGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The override runs with the converted arguments.
			__this.MarkGroupMessageAsRead (p0, p1);
		}

		/// <summary>
		/// Mirrors the add-listener handler and shares its _JniMarshal_PPL_V delegate type: one
		/// reference in, void out.
		/// </summary>
		static Delegate GetRemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_Handler ()
		{
			if (cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ == null)
				cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_);
			return cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		}

		/// <summary>
		/// Resolves the receiver and the listener, then forwards to RemoveAdvancedMsgListener.
		/// </summary>
		static void n_RemoveAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is converted with DoNotTransfer. Whether this gives the same
			// managed object passed to AddAdvancedMsgListener depends on GetObject's peer lookup,
			// not on this code.
			global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMAdvancedMsgListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdvancedMsgListener (p0);
		}

		/// <summary>
		/// Two references in, void out, for revokeMessage.
		/// </summary>
		static Delegate GetRevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_Handler ()
		{
			if (cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ == null)
				cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_);
			return cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		}

		/// <summary>
		/// Wraps a message and a callback, then forwards them to RevokeMessage.
		/// </summary>
		static void n_RevokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The subclass override handles the revoke.
			__this.RevokeMessage (p0, p1);
		}

		/// <summary>
		/// _JniMarshal_PPLLLIZLL_L spells out the seven Java parameters (message, string, string,
		/// int, boolean, push info, send callback) and a reference return. This matches
		/// "(L...;Ljava/lang/String;Ljava/lang/String;IZL...;L...;)Ljava/lang/String;".
		/// </summary>
		static Delegate GetSendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_Handler ()
		{
			if (cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ == null)
				cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIZLL_L) n_SendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_);
			return cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
		}

		/// <summary>
		/// This is the widest handler. The int p3 and the bool p4 arrive as plain values and are
		/// forwarded unchanged, while the five reference arguments are converted.
		/// </summary>
		static IntPtr n_SendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, bool p4, IntPtr native_p5, IntPtr native_p6)
		{
			global::Com.Tencent.Imsdk.V2.V2TIMMessageManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the message argument without taking ownership.
			global::Com.Tencent.Imsdk.V2.V2TIMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The two string handles are converted with GetString. A zero handle gives null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The push-info handle is wrapped as its managed class type. The callback on the next
			// line is resolved through its interface type.
			global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo p5 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMOfflinePushInfo> (native_p5, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback p6 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.IV2TIMSendCallback> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			// The override's string result is marshalled with NewString, as in
			// InsertGroupMessageToLocalStorage, and returned to Java as a local reference.
			IntPtr __ret = JNIEnv.NewString (__this.SendMessage (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The shared JNI lookup table. It ties the Java class name to this managed type and backs
		/// class_ref, JniPeerMembers, both threshold properties and the public constructor. It is
		/// static and readonly, so it is created once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMMessageManager", typeof (V2TIMMessageManager));
		/// <summary>
		/// Each cb_ field caches the delegate built by one Get...Handler method. The fields are
		/// null until that handler first runs and are never reset here.
		/// </summary>
		static Delegate? cb_addAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		static Delegate? cb_createCustomMessage_arrayB;
		static Delegate? cb_createFaceMessage_IarrayB;
		static Delegate? cb_createFileMessage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_createImageMessage_Ljava_lang_String_;
		static Delegate? cb_createLocationMessage_Ljava_lang_String_DD;
		static Delegate? cb_createSoundMessage_Ljava_lang_String_I;
		static Delegate? cb_createTextAtMessage_Ljava_lang_String_Ljava_util_List_;
		static Delegate? cb_createTextMessage_Ljava_lang_String_;
		static Delegate? cb_createVideoMessage_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		static Delegate? cb_deleteMessageFromLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate? cb_deleteMessages_Ljava_util_List_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate? cb_getC2CHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		static Delegate? cb_getGroupHistoryMessageList_Ljava_lang_String_ILcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		static Delegate? cb_insertGroupMessageToLocalStorage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMValueCallback_;
		static Delegate? cb_markC2CMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate? cb_markGroupMessageAsRead_Ljava_lang_String_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		static Delegate? cb_removeAdvancedMsgListener_Lcom_tencent_imsdk_v2_V2TIMAdvancedMsgListener_;
		static Delegate? cb_revokeMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Lcom_tencent_imsdk_v2_V2TIMCallback_;
		/// <summary>
		/// The cached delegate for sendMessage. Like the other cb_ fields, it keeps its delegate
		/// alive for as long as Java may call the registered native method.
		/// </summary>
		static Delegate? cb_sendMessage_Lcom_tencent_imsdk_v2_V2TIMMessage_Ljava_lang_String_Ljava_lang_String_IZLcom_tencent_imsdk_v2_V2TIMOfflinePushInfo_Lcom_tencent_imsdk_v2_V2TIMSendCallback_;
	}
}
