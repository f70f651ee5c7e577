using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMGroupEventListener']"
	[Register ("com/tencent/imsdk/TIMGroupEventListener", "", "Com.Tencent.Imsdk.ITIMGroupEventListenerInvoker")]
	public interface ITIMGroupEventListener : global::Com.Tencent.Imsdk.Common.IMBaseListener {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMGroupEventListener']/method[@name='onGroupTipsEvent' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMGroupTipsElem']]"
		[Register ("onGroupTipsEvent", "(Lcom/tencent/imsdk/TIMGroupTipsElem;)V", "GetOnGroupTipsEvent_Lcom_tencent_imsdk_TIMGroupTipsElem_Handler:Com.Tencent.Imsdk.ITIMGroupEventListenerInvoker, Com.Tencent.Imsdk")]
		void OnGroupTipsEvent (global::Com.Tencent.Imsdk.TIMGroupTipsElem p0);

	}
}
