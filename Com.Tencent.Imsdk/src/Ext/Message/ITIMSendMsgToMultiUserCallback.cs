using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Ext.Message {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMSendMsgToMultiUserCallback']"
	[Register ("com/tencent/imsdk/ext/message/TIMSendMsgToMultiUserCallback", "", "Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallbackInvoker")]
	public interface ITIMSendMsgToMultiUserCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMSendMsgToMultiUserCallback']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.tencent.imsdk.ext.message.TIMBatchOprDetailInfo']]"
		[Register ("onError", "(ILjava/lang/String;Lcom/tencent/imsdk/ext/message/TIMBatchOprDetailInfo;)V", "GetOnError_ILjava_lang_String_Lcom_tencent_imsdk_ext_message_TIMBatchOprDetailInfo_Handler:Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallbackInvoker, Com.Tencent.Imsdk")]
		void OnError (int p0, string? p1, TIMBatchOprDetailInfo? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.ext.message']/interface[@name='TIMSendMsgToMultiUserCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Tencent.Imsdk.Ext.Message.ITIMSendMsgToMultiUserCallbackInvoker, Com.Tencent.Imsdk")]
		void OnSuccess ();

	}
}
