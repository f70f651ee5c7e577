using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMMessageListener']"
	[Register ("com/tencent/imsdk/TIMMessageListener", "", "Com.Tencent.Imsdk.ITIMMessageListenerInvoker")]
	public interface ITIMMessageListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMMessageListener']/method[@name='onNewMessages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.TIMMessage&gt;']]"
		[Register ("onNewMessages", "(Ljava/util/List;)Z", "GetOnNewMessages_Ljava_util_List_Handler:Com.Tencent.Imsdk.ITIMMessageListenerInvoker, Com.Tencent.Imsdk")]
		bool OnNewMessages (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0);

	}
}
