using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Conversation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']"
	[Register ("com/tencent/imsdk/conversation/ConversationListener", "", "Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker")]
	public interface IConversationListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onAddConversation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.conversation.TIMConversation&gt;']]"
		[Register ("onAddConversation", "(Ljava/util/List;)V", "GetOnAddConversation_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnAddConversation (System.Collections.Generic.IList<TIMConversation> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onDeleteConversation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.conversation.TIMConversation&gt;']]"
		[Register ("onDeleteConversation", "(Ljava/util/List;)V", "GetOnDeleteConversation_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnDeleteConversation (System.Collections.Generic.IList<TIMConversation> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onSyncServerFailed' and count(parameter)=0]"
		[Register ("onSyncServerFailed", "()V", "GetOnSyncServerFailedHandler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnSyncServerFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onSyncServerFinish' and count(parameter)=0]"
		[Register ("onSyncServerFinish", "()V", "GetOnSyncServerFinishHandler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnSyncServerFinish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onSyncServerStart' and count(parameter)=0]"
		[Register ("onSyncServerStart", "()V", "GetOnSyncServerStartHandler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnSyncServerStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='ConversationListener']/method[@name='onUpdateConversation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.conversation.TIMConversation&gt;']]"
		[Register ("onUpdateConversation", "(Ljava/util/List;)V", "GetOnUpdateConversation_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IConversationListenerInvoker, Com.Tencent.Imsdk")]
		void OnUpdateConversation (System.Collections.Generic.IList<TIMConversation> p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']"
	[Register ("com/tencent/imsdk/conversation/MessageListener", "", "Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker")]
	public interface IMessageListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']/method[@name='onRecvMessage' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.conversation.Msg&gt;']]"
		[Register ("onRecvMessage", "(Ljava/util/List;)V", "GetOnRecvMessage_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker, Com.Tencent.Imsdk")]
		void OnRecvMessage (System.Collections.Generic.IList<Msg> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']/method[@name='onRecvMessageReceipts' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.ext.message.TIMMessageReceipt&gt;']]"
		[Register ("onRecvMessageReceipts", "(Ljava/util/List;)V", "GetOnRecvMessageReceipts_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker, Com.Tencent.Imsdk")]
		void OnRecvMessageReceipts (System.Collections.Generic.IList<Com.Tencent.Imsdk.Ext.Message.TIMMessageReceipt> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']/method[@name='onRevokeMessage' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.ext.message.TIMMessageLocator&gt;']]"
		[Register ("onRevokeMessage", "(Ljava/util/List;)V", "GetOnRevokeMessage_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker, Com.Tencent.Imsdk")]
		void OnRevokeMessage (System.Collections.Generic.IList<Com.Tencent.Imsdk.Ext.Message.TIMMessageLocator> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']/method[@name='onUpdateMessage' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.conversation.Msg&gt;']]"
		[Register ("onUpdateMessage", "(Ljava/util/List;)V", "GetOnUpdateMessage_Ljava_util_List_Handler:Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker, Com.Tencent.Imsdk")]
		void OnUpdateMessage (System.Collections.Generic.IList<Msg> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.conversation']/interface[@name='MessageListener']/method[@name='onUploadProgress' and count(parameter)=4 and parameter[1][@type='com.tencent.imsdk.conversation.Msg'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register ("onUploadProgress", "(Lcom/tencent/imsdk/conversation/Msg;IJJ)V", "GetOnUploadProgress_Lcom_tencent_imsdk_conversation_Msg_IJJHandler:Com.Tencent.Imsdk.Conversation.IMessageListenerInvoker, Com.Tencent.Imsdk")]
		void OnUploadProgress (Msg p0, int p1, long p2, long p3);

	}
}
