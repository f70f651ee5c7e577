/*
 * Exposes a Java object's conversation-management and messaging calls to managed code through JNI.
 * Every member follows one pattern. A static field caches the Java method ID, resolved lazily. A
 * managed wrapper packs the arguments into JValue slots and calls into Java. A static n_ callback,
 * handed out by a Get...Handler factory, lets Java calls reach a managed override. The shared
 * _members table supplies the class reference and the threshold class and type that every wrapper
 * uses to choose between virtual and non-virtual dispatch. Instance returns the Java-side object
 * that the other members act on.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Tencent.Imsdk.Ext.Message {
	/// <summary>
	/// Register binds this managed type to the named Java class. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type, so the Java class must already exist at run
	/// time.
	/// </summary>
	[Register ("com/tencent/imsdk/ext/message/TIMManagerExt", DoNotGenerateAcw=true)]
	public class TIMManagerExt : global::Java.Lang.Object {
		/// <summary>
		/// One table per type, shared by every member below. It resolves and holds the Java class
		/// reference and records which managed type binds it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/ext/message/TIMManagerExt", typeof (TIMManagerExt));

		/// <summary>
		/// Raw JNI class handle used for method-ID lookups and for the static getInstance call. It
		/// is read from _members on each access rather than kept in a separate field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime find this type's peer table when it works with instances of it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and its managed type. The
		/// wrappers compare GetType() with ThresholdType to tell whether the object is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected TIMManagerExt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path. It stays null until the handler below first
		/// builds it, and is then reused.
		/// </summary>
		static Delegate cb_getConversationCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConversationCount, so the runtime can fetch this
		/// delegate and route Java calls to getConversationCount into a managed override.
		/// </summary>
		[Obsolete]
		static Delegate GetGetConversationCountHandler ()
		{
			if (cb_getConversationCount == null)
				cb_getConversationCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConversationCount);
			return cb_getConversationCount;
		}

		/// <summary>
		/// Java passes the receiver as a handle it still owns, hence DoNotTransfer. Reading the
		/// virtual property means a subclass override supplies the value returned to Java.
		/// </summary>
		[Obsolete]
		static long n_GetConversationCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConversationCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read resolves it. Later reads reuse the cached ID.
		/// </summary>
		static IntPtr id_getConversationCount;
		[Obsolete ("deprecated")]
		public virtual unsafe long ConversationCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='getConversationCount' and count(parameter)=0]"
			[Register ("getConversationCount", "()J", "GetGetConversationCountHandler")]
			get {
				// "()J" is the JNI signature of a method that takes nothing and returns a Java
				// long.
				if (id_getConversationCount == IntPtr.Zero)
					id_getConversationCount = JNIEnv.GetMethodID (class_ref, "getConversationCount", "()J");
				try {

					// For an object of exactly this bound type, a normal virtual call lets Java
					// dispatch as usual. For a managed subclass, the call is non-virtual on
					// ThresholdClass, so the Java implementation runs instead of re-entering the
					// subclass override through the registered callback and recursing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getConversationCount);
					else
						return JNIEnv.CallNonvirtualLongMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getConversationCount);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern as ConversationCount, but the result is a Java list handle instead
		/// of a primitive.
		/// </summary>
		static Delegate cb_getConversationList;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetConversationListHandler ()
		{
			if (cb_getConversationList == null)
				cb_getConversationList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationList);
			return cb_getConversationList;
		}

		[Obsolete]
		static IntPtr n_GetConversationList (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list from the override into a local Java reference, which Java
			// receives as the method's return value.
			return JavaList<TIMConversation>.ToLocalJniHandle (__this.ConversationList);
		}
#pragma warning restore 0169

		static IntPtr id_getConversationList;
		[Obsolete ("deprecated")]
		public virtual unsafe global::System.Collections.Generic.IList<TIMConversation> ConversationList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='getConversationList' and count(parameter)=0]"
			[Register ("getConversationList", "()Ljava/util/List;", "GetGetConversationListHandler")]
			get {
				if (id_getConversationList == IntPtr.Zero)
					id_getConversationList = JNIEnv.GetMethodID (class_ref, "getConversationList", "()Ljava/util/List;");
				try {

					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which then owns it. The IList produced reads its elements through JNI, and
					// each read of ConversationList calls into Java again.
					if (GetType () == ThresholdType)
						return JavaList<TIMConversation>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConversationList), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<TIMConversation>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_getConversationList), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the static getInstance. There is no callback field because a static member
		/// cannot be overridden.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe TIMManagerExt Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/tencent/imsdk/ext/message/TIMManagerExt;", "")]
			get {
				// A static call needs no threshold check because there is no instance to dispatch
				// on, so it always goes through class_ref.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/tencent/imsdk/ext/message/TIMManagerExt;");
				try {
					// Wraps the returned Java object as a TIMManagerExt, taking ownership of the
					// local reference that the static call produced.
					return global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for deleteConversation, built once on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the receiver, type and peer as references it keeps, so none are taken over
		/// here. peer becomes a managed string before the virtual DeleteConversation runs, and its
		/// bool result goes back to Java.
		/// </summary>
		[Obsolete]
		static bool n_DeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_peer)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TIMConversationType type = global::Java.Lang.Object.GetObject<TIMConversationType> (native_type, JniHandleOwnership.DoNotTransfer);
			string peer = JNIEnv.GetString (native_peer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteConversation (type, peer);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='deleteConversation' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMConversationType'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z", "GetDeleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteConversation (TIMConversationType type, string peer)
		{
			// The signature says the method takes a TIMConversationType and a String and returns a
			// Java boolean (Z).
			if (id_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteConversation", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z");
			// The Java string is created before the try block, so the finally block always has a
			// valid reference to release.
			IntPtr native_peer = JNIEnv.NewString (peer);
			try {
				// The two arguments live in a stack buffer whose slot order must match the JNI
				// signature: type first, then peer.
				JValue* __args = stackalloc JValue [2];
				// A null type is sent to Java as a null reference (IntPtr.Zero) rather than
				// dereferencing Handle.
				__args [0] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JValue (native_peer);
				bool __ret;
				// Same virtual or non-virtual choice as in ConversationCount, so a subclass
				// override cannot recurse into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_deleteConversation_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Releases the string's local reference. Without this, each call would leave one
				// more local reference in the current JNI frame until control returns to Java.
				JNIEnv.DeleteLocalRef (native_peer);
				// Keeps the type wrapper reachable until the Java call has finished, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Same pattern as DeleteConversation, bound to deleteConversationAndLocalMsgs, which takes
		/// the same parameters and also returns a boolean.
		/// </summary>
		static Delegate cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler ()
		{
			if (cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == null)
				cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_);
			return cb_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java arguments without taking ownership, then returns the managed
		/// override's bool result to Java.
		/// </summary>
		[Obsolete]
		static bool n_DeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_peer)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			TIMConversationType type = global::Java.Lang.Object.GetObject<TIMConversationType> (native_type, JniHandleOwnership.DoNotTransfer);
			string peer = JNIEnv.GetString (native_peer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteConversationAndLocalMsgs (type, peer);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='deleteConversationAndLocalMsgs' and count(parameter)=2 and parameter[1][@type='com.tencent.imsdk.TIMConversationType'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteConversationAndLocalMsgs", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z", "GetDeleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteConversationAndLocalMsgs (TIMConversationType type, string peer)
		{
			if (id_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteConversationAndLocalMsgs", "(Lcom/tencent/imsdk/TIMConversationType;Ljava/lang/String;)Z");
			// The string conversion, null handling, dispatch choice and cleanup below mirror
			// DeleteConversation step for step.
			IntPtr native_peer = JNIEnv.NewString (peer);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JValue (native_peer);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_deleteConversationAndLocalMsgs_Lcom_tencent_imsdk_TIMConversationType_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_peer);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback for initStorage, whose Java result is an int (I) rather than a boolean.
		/// </summary>
		static Delegate cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler ()
		{
			if (cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == null)
				cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_);
			return cb_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		}

		/// <summary>
		/// The identifier comes from a Java string and cb from a Java callback object. The int
		/// returned by the managed override goes back to Java unchanged.
		/// </summary>
		[Obsolete]
		static int n_InitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_cb)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			Com.Tencent.Imsdk.ITIMCallBack cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.ITIMCallBack> (native_cb, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.InitStorage (identifier, cb);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='initStorage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tencent.imsdk.TIMCallBack']]"
		[Register ("initStorage", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I", "GetInitStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_Handler")]
		public virtual unsafe int InitStorage (string identifier, global::Com.Tencent.Imsdk.ITIMCallBack cb)
		{
			if (id_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ == IntPtr.Zero)
				id_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_ = JNIEnv.GetMethodID (class_ref, "initStorage", "(Ljava/lang/String;Lcom/tencent/imsdk/TIMCallBack;)I");
			// Created before the try block so that the finally block can always release it.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_identifier);
				// cb is an interface, so it is cast to Java.Lang.Object to reach its handle. An
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException. A null cb is sent as a null reference.
				__args [1] = new JValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_initStorage_Ljava_lang_String_Lcom_tencent_imsdk_TIMCallBack_, __args);
				return __ret;
			} finally {
				// Only the identifier string created above needs a local reference released. cb
				// belongs to the caller and is only kept alive.
				JNIEnv.DeleteLocalRef (native_identifier);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// The Java method takes no arguments and returns nothing (void), so the callback delegate
		/// is an Action with only the JNI environment and receiver.
		/// </summary>
		static Delegate cb_reduceUnreadNumberWhenRemoveMessage;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetReduceUnreadNumberWhenRemoveMessageHandler ()
		{
			if (cb_reduceUnreadNumberWhenRemoveMessage == null)
				cb_reduceUnreadNumberWhenRemoveMessage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReduceUnreadNumberWhenRemoveMessage);
			return cb_reduceUnreadNumberWhenRemoveMessage;
		}

		[Obsolete]
		static void n_ReduceUnreadNumberWhenRemoveMessage (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java. The override runs purely for its effect.
			__this.ReduceUnreadNumberWhenRemoveMessage ();
		}
#pragma warning restore 0169

		static IntPtr id_reduceUnreadNumberWhenRemoveMessage;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='reduceUnreadNumberWhenRemoveMessage' and count(parameter)=0]"
		[Register ("reduceUnreadNumberWhenRemoveMessage", "()V", "GetReduceUnreadNumberWhenRemoveMessageHandler")]
		public virtual unsafe void ReduceUnreadNumberWhenRemoveMessage ()
		{
			// "()V" is the JNI signature of a method with no parameters and no result.
			if (id_reduceUnreadNumberWhenRemoveMessage == IntPtr.Zero)
				id_reduceUnreadNumberWhenRemoveMessage = JNIEnv.GetMethodID (class_ref, "reduceUnreadNumberWhenRemoveMessage", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reduceUnreadNumberWhenRemoveMessage);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_reduceUnreadNumberWhenRemoveMessage);
			} finally {
			}
		}

		/// <summary>
		/// Callback for sendMessageToMultiUsers. Unlike most members here, this method and
		/// setCustomVersion carry no Obsolete attribute.
		/// </summary>
		static Delegate cb_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_;
#pragma warning disable 0169
		static Delegate GetSendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_Handler ()
		{
			if (cb_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_ == null)
				cb_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_);
			return cb_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_;
		}

		static void n_SendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users, IntPtr native_msg, IntPtr native_cb)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's list handle as an IList<string> without taking ownership, since Java
			// still holds that reference.
			global::System.Collections.Generic.IList<string> users = JavaList<string>.FromJniHandle (native_users, JniHandleOwnership.DoNotTransfer);
			Com.Tencent.Imsdk.TIMMessage msg = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.TIMMessage> (native_msg, JniHandleOwnership.DoNotTransfer);
			// The callback argument is resolved to the managed interface type so the override
			// receives it in its usual form.
			Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallback cb = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallback> (native_cb, JniHandleOwnership.DoNotTransfer);
			__this.SendMessageToMultiUsers (users, msg, cb);
		}
#pragma warning restore 0169

		static IntPtr id_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='sendMessageToMultiUsers' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.tencent.imsdk.TIMMessage'] and parameter[3][@type='com.tencent.imsdk.ext.message.TIMSendMsgToMultiUserCallback']]"
		[Register ("sendMessageToMultiUsers", "(Ljava/util/List;Lcom/tencent/imsdk/TIMMessage;Lcom/tencent/imsdk/ext/message/TIMSendMsgToMultiUserCallback;)V", "GetSendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_Handler")]
		public virtual unsafe void SendMessageToMultiUsers (global::System.Collections.Generic.IList<string> users, global::Com.Tencent.Imsdk.TIMMessage msg, global::Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallback cb)
		{
			if (id_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_ == IntPtr.Zero)
				id_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_ = JNIEnv.GetMethodID (class_ref, "sendMessageToMultiUsers", "(Ljava/util/List;Lcom/tencent/imsdk/TIMMessage;Lcom/tencent/imsdk/ext/message/TIMSendMsgToMultiUserCallback;)V");
			// Converts the managed list into a Java list local reference before the try block. The
			// finally block releases it after the call.
			IntPtr native_users = JavaList<string>.ToLocalJniHandle (users);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_users);
				// msg is a class, so its Handle is read directly, while cb is an interface and
				// needs the cast below. Either one may be null and is then sent as a null
				// reference.
				__args [1] = new JValue (msg == null ? IntPtr.Zero : msg.Handle);
				__args [2] = new JValue (cb == null ? IntPtr.Zero : ((global::Java.Lang.Object) cb).Handle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_sendMessageToMultiUsers_Ljava_util_List_Lcom_tencent_imsdk_TIMMessage_Lcom_tencent_imsdk_ext_message_TIMSendMsgToMultiUserCallback_, __args);
			} finally {
				// The list's local reference is released first. The three managed arguments are
				// then kept reachable up to this point so none of their handles is freed during
				// the Java call.
				JNIEnv.DeleteLocalRef (native_users);
				GC.KeepAlive (users);
				GC.KeepAlive (msg);
				GC.KeepAlive (cb);
			}
		}

		/// <summary>
		/// Callback for setCustomVersion, which takes a single string and returns nothing.
		/// </summary>
		static Delegate cb_setCustomVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomVersion_Ljava_lang_String_ == null)
				cb_setCustomVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomVersion_Ljava_lang_String_);
			return cb_setCustomVersion_Ljava_lang_String_;
		}

		static void n_SetCustomVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customVersion)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's string is copied into a managed string; the Java reference stays with Java.
			string customVersion = JNIEnv.GetString (native_customVersion, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomVersion (customVersion);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomVersion_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='setCustomVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomVersion", "(Ljava/lang/String;)V", "GetSetCustomVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomVersion (string customVersion)
		{
			if (id_setCustomVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomVersion", "(Ljava/lang/String;)V");
			// One Java string is created for the single argument and released in the finally
			// block.
			IntPtr native_customVersion = JNIEnv.NewString (customVersion);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_customVersion);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCustomVersion_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setCustomVersion_Ljava_lang_String_, __args);
			} finally {
				// Only the local string reference needs releasing here, since there is no wrapper
				// argument to keep alive.
				JNIEnv.DeleteLocalRef (native_customVersion);
			}
		}

		/// <summary>
		/// Callback for setOnlyDNSSource, a parameterless void method handled like
		/// ReduceUnreadNumberWhenRemoveMessage.
		/// </summary>
		static Delegate cb_setOnlyDNSSource;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetOnlyDNSSourceHandler ()
		{
			if (cb_setOnlyDNSSource == null)
				cb_setOnlyDNSSource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetOnlyDNSSource);
			return cb_setOnlyDNSSource;
		}

		[Obsolete]
		static void n_SetOnlyDNSSource (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tencent.Imsdk.Ext.Message.TIMManagerExt __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.Ext.Message.TIMManagerExt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override, if one exists, runs when Java
			// invokes setOnlyDNSSource.
			__this.SetOnlyDNSSource ();
		}
#pragma warning restore 0169

		static IntPtr id_setOnlyDNSSource;
		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/class[@name='TIMManagerExt']/method[@name='setOnlyDNSSource' and count(parameter)=0]"
		[Register ("setOnlyDNSSource", "()V", "GetSetOnlyDNSSourceHandler")]
		public virtual unsafe void SetOnlyDNSSource ()
		{
			// Resolved on first call and cached for later calls, like every other method ID in
			// this type.
			if (id_setOnlyDNSSource == IntPtr.Zero)
				id_setOnlyDNSSource = JNIEnv.GetMethodID (class_ref, "setOnlyDNSSource", "()V");
			try {

				// The same threshold check as the other wrappers. A managed subclass still reaches
				// the Java implementation without looping through its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOnlyDNSSource);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_setOnlyDNSSource);
			} finally {
			}
		}

	}
}
