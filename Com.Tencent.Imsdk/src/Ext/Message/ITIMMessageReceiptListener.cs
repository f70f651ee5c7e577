using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Ext.Message {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageReceiptListener']"
	[Register ("com/tencent/imsdk/ext/message/TIMMessageReceiptListener", "", "Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListenerInvoker")]
	public interface ITIMMessageReceiptListener : global::Com.Tencent.Imsdk.Common.IMBaseListener, IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageReceiptListener']/method[@name='onRecvReceipt' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.ext.message.TIMMessageReceipt&gt;']]"
		[Register ("onRecvReceipt", "(Ljava/util/List;)V", "GetOnRecvReceipt_Ljava_util_List_Handler:Com.Tencent.Imsdk.Ext.Message.ITIMMessageReceiptListenerInvoker, Com.Tencent.Imsdk")]
		void OnRecvReceipt (System.Collections.Generic.IList<TIMMessageReceipt> p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageRevokedListener']"
	[Register ("com/tencent/imsdk/ext/message/TIMMessageRevokedListener", "", "Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListenerInvoker")]
	public interface ITIMMessageRevokedListener : global::Com.Tencent.Imsdk.Common.IMBaseListener, IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMMessageRevokedListener']/method[@name='onMessageRevoked' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.ext.message.TIMMessageLocator']]"
		[Register ("onMessageRevoked", "(Lcom/tencent/imsdk/ext/message/TIMMessageLocator;)V", "GetOnMessageRevoked_Lcom_tencent_imsdk_ext_message_TIMMessageLocator_Handler:Com.Tencent.Imsdk.Ext.Message.ITIMMessageRevokedListenerInvoker, Com.Tencent.Imsdk")]
		void OnMessageRevoked (TIMMessageLocator p0);

	}
}
