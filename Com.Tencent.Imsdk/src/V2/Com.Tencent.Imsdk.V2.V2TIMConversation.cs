/*
 * Wraps a Java conversation object so managed code can read these fields from it: ID, draft text
 * and time, avatar URL, @-mention list, group or user ID, last message, receive option, display
 * name, type and unread count. Each getter calls, through the shared static _members table, the
 * Java method named by its __id string, then converts the returned JNI value into a managed
 * string, list, wrapper or number. The n_ methods run the other way: when Java calls a method that
 * a managed subclass overrides, the runtime uses the handler named in the Register attribute. That
 * handler builds a delegate to the n_ method once and caches it; the n_ method finds the managed
 * peer and calls its member. The three setters are protected, so only subclasses can change the
 * face URL, show name or group receive option.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Tencent.Imsdk.V2;
using Com.Tencent.Imsdk;
using System.Collections;
using Java.Interop;
using Java.Lang;
using System.Runtime.Versioning;

namespace Com.Tencent.Imsdk.V2 {
	/// <summary>
	/// <para>会话类 V2TIMConversation</para>
	/// <para>为了提高拉取最新联系人列表的速度，SDK 没有同步拉取所有会话资料 </para><para>因此 V2TIMConversation 中的会话单聊 / 群聊资料需要通过接口来获取，介绍如下： </para><para>单聊资料通过 getConversationListExt(offset，count) 这个延迟获取函数来获取 V2TIMConversationResult 会话分页数据</para><para> V2TIMConversationResult.nextSeq 代表分页游标，getConversationListExt(offset，count) 会从 offset 开始按照 count 个数拉取会话。如果 isFinished 为 false, 那么需要调用 V2TIMConversationManager.getConversationListExt 接口继续拉取新的会话。</para><java-name>com/tencent/imsdk/v2/V2TIMConversation</java-name>
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMConversation", DoNotGenerateAcw=true)]
	public class V2TIMConversation : global::Java.Lang.Object {

		/// <summary>
		/// One peer-members table for the whole class, keyed by the Java class name. It caches the
		/// method IDs looked up by the __id strings, so every member here depends on this name
		/// matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMConversation", typeof (V2TIMConversation));

		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in this assembly that needs the
		/// class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>无效会话</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary>
		/// <java-name>CONVERSATION_TYPE_INVALID</java-name>
		[Register ("CONVERSATION_TYPE_INVALID")]
		public const int ConversationTypeInvalid = (int) 0;

		/// <summary>
		/// <para>C2C</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary>
		/// <java-name>V2TIM_C2C</java-name>
		[Register ("V2TIM_C2C")]
		public const int V2timC2c = (int) 1;

		/// <summary>
		/// <para>群聊</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary>
		/// <java-name>V2TIM_GROUP</java-name>
		[Register ("V2TIM_GROUP")]
		public const int V2timGroup = (int) 2;

		/// <summary>
		/// Returning the static table lets the Java.Lang.Object base route the InvokeVirtual calls
		/// below to this class's method cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for. The runtime compares them with an instance's actual type when it decides how
		/// to dispatch a call to Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller. No public
		/// constructor is declared, so instances come from the SDK side.
		/// </summary>
		protected V2TIMConversation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		/// <summary>
		/// Cached delegate for the Java-to-managed path of getConversationID. It stays null until
		/// the handler is first asked for, then is reused.
		/// </summary>
		static Delegate cb_getConversationID;
		/// <summary>
		/// Named as the connector in the Register attribute on ConversationID, so the runtime calls
		/// it to get the native entry point. The null check means every later call returns the same
		/// delegate.
		/// </summary>
		static Delegate GetGetConversationIDHandler ()
		{
			if (cb_getConversationID == null)
				cb_getConversationID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConversationID);
			return cb_getConversationID;
		}

		/// <summary>
		/// Java calls this with a borrowed reference to the receiver, hence DoNotTransfer. The
		/// managed string from the property is turned into a new Java string local reference, which
		/// JNI hands back to the Java caller.
		/// </summary>
		static IntPtr n_GetConversationID (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConversationID);
		}

		/// <summary>
		/// <para>获取会话 ID</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The conversation id.</returns>
		/// <java-name>getConversationID</java-name>
		public virtual unsafe string ConversationID {
			[Register ("getConversationID", "()Ljava/lang/String;", "GetGetConversationIDHandler")]
			get {
				// The key is the Java method name plus its JNI signature: no arguments and a
				// String result. If either part does not match the Java method, the lookup fails.
				const string __id = "getConversationID.()Ljava/lang/String;";
			
				// Dispatches virtually on the Java object, so a Java override of getConversationID
				// is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference after copying the
				// text, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDraftText;
		static Delegate GetGetDraftTextHandler ()
		{
			if (cb_getDraftText == null)
				cb_getDraftText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDraftText);
			return cb_getDraftText;
		}

		/// <summary>
		/// Same reverse path as n_GetConversationID: the receiver is borrowed, and the draft text
		/// becomes a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetDraftText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DraftText);
		}

		/// <summary>
		/// <para> 获取本地草稿信息 </para><para> 如果有设置草稿，可以通过 V2TIMConversation 对象的这个方法获取到草稿信息 </para><para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The draft text.</returns>
		/// <java-name>getDraftText</java-name>
		public virtual unsafe string DraftText {
			[Register ("getDraftText", "()Ljava/lang/String;", "GetGetDraftTextHandler")]
			get {
				const string __id = "getDraftText.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by getDraftText is owned here and released by
				// GetString once the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDraftTimestamp;
		static Delegate GetGetDraftTimestampHandler ()
		{
			if (cb_getDraftTimestamp == null)
				cb_getDraftTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDraftTimestamp);
			return cb_getDraftTimestamp;
		}

		/// <summary>
		/// A long goes back to Java by value, so there is no reference to create or free, unlike
		/// the string members.
		/// </summary>
		static long n_GetDraftTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DraftTimestamp;
		}

		/// <summary>
		/// <para> 获取本地草稿时间 </para><para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The draft timestamp.</returns>
		/// <java-name>getDraftTimestamp</java-name>
		public virtual unsafe long DraftTimestamp {
			[Register ("getDraftTimestamp", "()J", "GetGetDraftTimestampHandler")]
			get {
				// In the signature, J is the JNI code for a Java long, which is why
				// InvokeVirtualInt64Method is used below.
				const string __id = "getDraftTimestamp.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getFaceUrl;
		static Delegate GetGetFaceUrlHandler ()
		{
			if (cb_getFaceUrl == null)
				cb_getFaceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceUrl);
			return cb_getFaceUrl;
		}

		/// <summary>
		/// The avatar URL read from the managed property is converted into a Java string local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetFaceUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FaceUrl);
		}

		/// <summary>
		/// <para>获取会话头像 URL</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The face url.</returns>
		/// <java-name>getFaceUrl</java-name>
		public virtual unsafe string FaceUrl {
			[Register ("getFaceUrl", "()Ljava/lang/String;", "GetGetFaceUrlHandler")]
			get {
				const string __id = "getFaceUrl.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupAtInfoList;
		static Delegate GetGetGroupAtInfoListHandler ()
		{
			if (cb_getGroupAtInfoList == null)
				cb_getGroupAtInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupAtInfoList);
			return cb_getGroupAtInfoList;
		}

		static IntPtr n_GetGroupAtInfoList (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed list returned by the property into a Java list local reference,
			// which JNI passes back to the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GroupAtInfoList);
		}

		/// <summary>
		/// <para> 获取聊天页面 @ 我的信息 </para><para> v3.7.2版本开始支持                            </para><para></para>
		/// </summary><returns>The groupat info list.</returns>
		/// <java-name>getGroupAtInfoList</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo> GroupAtInfoList {
			[global::Android.Runtime.Register ("getGroupAtInfoList", "()Ljava/util/List;", "GetGetGroupAtInfoListHandler")]
			get {
				const string __id = "getGroupAtInfoList.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList of V2TIMGroupAtInfo and
				// takes over the local reference. Reads and writes on the wrapper go through JNI
				// to the Java list.
				return global::Android.Runtime.JavaList<global::Com.Tencent.Imsdk.V2.V2TIMGroupAtInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGroupID;
		static Delegate GetGetGroupIDHandler ()
		{
			if (cb_getGroupID == null)
				cb_getGroupID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupID);
			return cb_getGroupID;
		}

		static IntPtr n_GetGroupID (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GroupID);
		}

		/// <summary>
		/// <para>获取会话为群聊的群 ID</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The group identifier.</returns>
		/// <java-name>getGroupID</java-name>
		public virtual unsafe string GroupID {
			[Register ("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler")]
			get {
				const string __id = "getGroupID.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string conversion as ConversationID. The local reference from getGroupID is
				// released once the text has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLastMessage;
		static Delegate GetGetLastMessageHandler ()
		{
			if (cb_getLastMessage == null)
				cb_getLastMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastMessage);
			return cb_getLastMessage;
		}

		static IntPtr n_GetLastMessage (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// message that the property returned.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastMessage);
		}

		/// <summary>
		/// <para>获取最近一条消息</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The last message.</returns>
		/// <java-name>getLastMessage</java-name>
		public virtual unsafe global::Com.Tencent.Imsdk.V2.V2TIMMessage LastMessage {
			[Register ("getLastMessage", "()Lcom/tencent/imsdk/v2/V2TIMMessage;", "GetGetLastMessageHandler")]
			get {
				const string __id = "getLastMessage.()Lcom/tencent/imsdk/v2/V2TIMMessage;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer for the Java message, creating a wrapper if
				// none exists yet, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Imsdk.V2.V2TIMMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRecvOpt;
		static Delegate GetGetRecvOptHandler ()
		{
			if (cb_getRecvOpt == null)
				cb_getRecvOpt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecvOpt);
			return cb_getRecvOpt;
		}

		static int n_GetRecvOpt (IntPtr jnienv, IntPtr native__this)
		{
			// An int goes back to Java by value, so no reference management is needed in this
			// path.
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecvOpt;
		}

		/// <summary>
		/// <para>获取会话的群消息接收选项（如果是 C2C 会话，recvOpt 返回消息接收选项将一直为 RECEIVE_AND_NOTIFY）</para><para> 
		/// @since 3.5.0 </para>
		/// </summary><returns>The receive opt.</returns>
		/// <java-name>getRecvOpt</java-name>
		public virtual unsafe int RecvOpt {
			[Register ("getRecvOpt", "()I", "GetGetRecvOptHandler")]
			get {
				const string __id = "getRecvOpt.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getShowName;
		static Delegate GetGetShowNameHandler ()
		{
			if (cb_getShowName == null)
				cb_getShowName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShowName);
			return cb_getShowName;
		}

		static IntPtr n_GetShowName (IntPtr jnienv, IntPtr native__this)
		{
			// The display name becomes a new Java string reference for the caller; the receiver is
			// borrowed with DoNotTransfer.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowName);
		}

		/// <summary>
		/// <para>获取会话展示名称</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The show name.</returns>
		/// <java-name>getShowName</java-name>
		public virtual unsafe string ShowName {
			[Register ("getShowName", "()Ljava/lang/String;", "GetGetShowNameHandler")]
			get {
				const string __id = "getShowName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}

		/// <summary>
		/// <para>获取会话类型</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The type.</returns>
		/// <java-name>getType</java-name>
		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
			
				// The raw int is returned unchanged. The constants ConversationTypeInvalid (0),
				// V2timC2c (1) and V2timGroup (2) declared in this class are the values to compare
				// it with; for example, a result of 2 equals V2timGroup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getUnreadCount;
		static Delegate GetGetUnreadCountHandler ()
		{
			if (cb_getUnreadCount == null)
				cb_getUnreadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnreadCount);
			return cb_getUnreadCount;
		}

		static int n_GetUnreadCount (IntPtr jnienv, IntPtr native__this)
		{
			// The unread count goes back to Java as a plain int.
			return Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnreadCount;
		}

		/// <summary>
		/// <para>获取未读消息计数</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The unread count.</returns>
		/// <java-name>getUnreadCount</java-name>
		public virtual unsafe int UnreadCount {
			[Register ("getUnreadCount", "()I", "GetGetUnreadCountHandler")]
			get {
				const string __id = "getUnreadCount.()I";
			
				// Like Type and RecvOpt, the count comes back as a Java int with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getUserID;
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			// The user ID read from the managed property is converted into a Java string reference
			// for the Java caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserID);
		}

		/// <summary>
		/// <para>获取会话为单聊聊天的用户 ID</para>
		/// <para> 
		/// @since 3.4.0 </para>
		/// </summary><returns>The user identifier.</returns>
		/// <java-name>getUserID</java-name>
		public virtual unsafe string UserID {
			[Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from getUserID is handed to GetString, which copies the text
				// and then releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setFaceUrl_Ljava_lang_String_;
		static Delegate GetSetFaceUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setFaceUrl_Ljava_lang_String_ == null)
				cb_setFaceUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFaceUrl_Ljava_lang_String_);
			return cb_setFaceUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setFaceUrl. Both the receiver and the string argument are
		/// borrowed from the Java caller, so neither is released here.
		/// </summary>
		static void n_SetFaceUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceUrl = JNIEnv.GetString (native_faceUrl, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetFaceUrl, so a managed override receives the value that Java
			// passed.
			__this.SetFaceUrl (faceUrl);
		}

		[Register ("setFaceUrl", "(Ljava/lang/String;)V", "GetSetFaceUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetFaceUrl (string faceUrl)
		{
			const string __id = "setFaceUrl.(Ljava/lang/String;)V";
			// NewString creates a Java string local reference that this method owns for the
			// duration of the call.
			IntPtr native_faceUrl = JNIEnv.NewString (faceUrl);
			try {
				// Space for one argument is reserved on the stack and holds only the handle of the
				// new string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_faceUrl);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even if the Java call throws, so the local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_faceUrl);
			}
		}

		static Delegate cb_setGroupRecvMsgOpt_I;
		static Delegate GetSetGroupRecvMsgOpt_IHandler ()
		{
			if (cb_setGroupRecvMsgOpt_I == null)
				cb_setGroupRecvMsgOpt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGroupRecvMsgOpt_I);
			return cb_setGroupRecvMsgOpt_I;
		}

		/// <summary>
		/// The receive option arrives from Java by value as a plain int.
		/// </summary>
		static void n_SetGroupRecvMsgOpt_I (IntPtr jnienv, IntPtr native__this, int recvMsgOpt)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupRecvMsgOpt (recvMsgOpt);
		}

		[Register ("setGroupRecvMsgOpt", "(I)V", "GetSetGroupRecvMsgOpt_IHandler")]
		protected virtual unsafe void SetGroupRecvMsgOpt (int recvMsgOpt)
		{
			const string __id = "setGroupRecvMsgOpt.(I)V";
			// One stack slot for the single int argument. An int needs no reference cleanup, so
			// there is no try/finally here, unlike the two string setters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (recvMsgOpt);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setShowName_Ljava_lang_String_;
		static Delegate GetSetShowName_Ljava_lang_String_Handler ()
		{
			if (cb_setShowName_Ljava_lang_String_ == null)
				cb_setShowName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShowName_Ljava_lang_String_);
			return cb_setShowName_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_SetFaceUrl: the receiver and the name are borrowed references, read without
		/// taking ownership.
		/// </summary>
		static void n_SetShowName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tencent.Imsdk.V2.V2TIMConversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var showName = JNIEnv.GetString (native_showName, JniHandleOwnership.DoNotTransfer);
			__this.SetShowName (showName);
		}

		[Register ("setShowName", "(Ljava/lang/String;)V", "GetSetShowName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetShowName (string showName)
		{
			const string __id = "setShowName.(Ljava/lang/String;)V";
			// Same pattern as SetFaceUrl: the new local string reference is owned for the call and
			// released in the finally block.
			IntPtr native_showName = JNIEnv.NewString (showName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_showName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_showName);
			}
		}

	}
}
