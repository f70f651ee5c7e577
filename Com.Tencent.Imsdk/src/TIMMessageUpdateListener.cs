using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMMessageUpdateListener']"
	[Register ("com/tencent/imsdk/TIMMessageUpdateListener", "", "Com.Tencent.Imsdk.ITIMMessageUpdateListenerInvoker")]
	public interface ITIMMessageUpdateListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMMessageUpdateListener']/method[@name='onMessagesUpdate' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.TIMMessage&gt;']]"
		[Register ("onMessagesUpdate", "(Ljava/util/List;)Z", "GetOnMessagesUpdate_Ljava_util_List_Handler:Com.Tencent.Imsdk.ITIMMessageUpdateListenerInvoker, Com.Tencent.Imsdk")]
		bool OnMessagesUpdate (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMMessage> p0);

	}
}
