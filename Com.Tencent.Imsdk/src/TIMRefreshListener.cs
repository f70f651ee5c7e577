using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMRefreshListener']"
	[Register ("com/tencent/imsdk/TIMRefreshListener", "", "Com.Tencent.Imsdk.ITIMRefreshListenerInvoker")]
	public interface ITIMRefreshListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMRefreshListener']/method[@name='onRefresh' and count(parameter)=0]"
		[Register ("onRefresh", "()V", "GetOnRefreshHandler:Com.Tencent.Imsdk.ITIMRefreshListenerInvoker, Com.Tencent.Imsdk")]
		void OnRefresh ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMRefreshListener']/method[@name='onRefreshConversation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.tencent.imsdk.TIMConversation&gt;']]"
		[Register ("onRefreshConversation", "(Ljava/util/List;)V", "GetOnRefreshConversation_Ljava_util_List_Handler:Com.Tencent.Imsdk.ITIMRefreshListenerInvoker, Com.Tencent.Imsdk")]
		void OnRefreshConversation (global::System.Collections.Generic.IList<global::Com.Tencent.Imsdk.TIMConversation> p0);

	}
}
