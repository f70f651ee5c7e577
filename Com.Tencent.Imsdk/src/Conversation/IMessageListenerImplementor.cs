/*
 * Relays the Java message-listener callbacks to .NET events. Each of the five interface methods
 * reads its matching handler field and, if one is set, raises it with the stored sender and a new
 * event-args object that wraps the callback's arguments. The constructor creates the Java peer
 * before it records the sender. A static check reports whether any handler is still attached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Conversation {
	[Register ("mono/com/tencent/imsdk/conversation/MessageListenerImplementor")]
	sealed class IMessageListenerImplementor : Java.Lang.Object, IMessageListener {
		object sender;

		public EventHandler<RecvMessageEventArgs> OnRecvMessageHandler;
		public EventHandler<RecvMessageReceiptsEventArgs> OnRecvMessageReceiptsHandler;
		public EventHandler<RevokeMessageEventArgs> OnRevokeMessageHandler;
		public EventHandler<UpdateMessageEventArgs> OnUpdateMessageHandler;
		public EventHandler<UploadProgressEventArgs> OnUploadProgressHandler;

		public IMessageListenerImplementor (object sender)
			: base (Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/conversation/MessageListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java-side construction begun by StartCreateInstance in the base call,
			// using the peer Handle and the same "()V" signature.
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnRecvMessage (System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			// Copying the delegate to a local first means a handler removed from another thread
			// between the null check and the call cannot cause a null invocation.
			var __h = OnRecvMessageHandler;
			if (__h != null)
				__h (sender, new RecvMessageEventArgs (p0));
		}

		public void OnRecvMessageReceipts (System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0)
		{
			var __h = OnRecvMessageReceiptsHandler;
			if (__h != null)
				__h (sender, new RecvMessageReceiptsEventArgs (p0));
		}

		public void OnRevokeMessage (System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0)
		{
			var __h = OnRevokeMessageHandler;
			if (__h != null)
				__h (sender, new RevokeMessageEventArgs (p0));
		}

		public void OnUpdateMessage (System.Collections.Generic.IList<global::Com.Tencent.Imsdk.Conversation.Msg> p0)
		{
			var __h = OnUpdateMessageHandler;
			if (__h != null)
				__h (sender, new UpdateMessageEventArgs (p0));
		}

		public void OnUploadProgress (global::Com.Tencent.Imsdk.Conversation.Msg p0, int p1, long p2, long p3)
		{
			var __h = OnUploadProgressHandler;
			if (__h != null)
				__h (sender, new UploadProgressEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// True only when all five handler fields are null; a single attached handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IMessageListenerImplementor value)
		{
			return value.OnRecvMessageHandler == null
				&& value.OnRecvMessageReceiptsHandler == null
				&& value.OnRevokeMessageHandler == null
				&& value.OnUpdateMessageHandler == null
				&& value.OnUploadProgressHandler == null;
		}
	}
}
