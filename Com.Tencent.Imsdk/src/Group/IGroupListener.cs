using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Group {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.group']/interface[@name='GroupListener']"
	[Register ("com/tencent/imsdk/group/GroupListener", "", "Com.Tencent.Imsdk.Group.IGroupListenerInvoker")]
	public interface IGroupListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/interface[@name='GroupListener']/method[@name='onGroupAttributeChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onGroupAttributeChanged", "(Ljava/lang/String;Ljava/util/Map;)V", "GetOnGroupAttributeChanged_Ljava_lang_String_Ljava_util_Map_Handler:Com.Tencent.Imsdk.Group.IGroupListenerInvoker, Com.Tencent.Imsdk")]
		void OnGroupAttributeChanged (string p0, System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/interface[@name='GroupListener']/method[@name='onGroupTipsEvent' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupTipsElem']]"
		[Register ("onGroupTipsEvent", "(Lcom/tencent/imsdk/TIMGroupTipsElem;)V", "GetOnGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_Handler:Com.Tencent.Imsdk.Group.IGroupListenerInvoker, Com.Tencent.Imsdk")]
		void OnGroupTipsEvent (TIMGroupTipsElem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.group']/interface[@name='GroupListener']/method[@name='onRecvGroup0x38TipsMessage' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.conversation.Msg']]"
		[Register ("onRecvGroup0x38TipsMessage", "(Lcom/tencent/imsdk/conversation/Msg;)V", "GetOnRecvGroup0x38TipsMessage_Lcom_tencent_imsdk_conversation_Msg_Handler:Com.Tencent.Imsdk.Group.IGroupListenerInvoker, Com.Tencent.Imsdk")]
		void OnRecvGroup0x38TipsMessage (Com.Tencent.Imsdk.Conversation.Msg p0);

	}
}
