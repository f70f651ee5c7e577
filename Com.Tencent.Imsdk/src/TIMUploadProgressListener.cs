using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMUploadProgressListener']"
	[Register ("com/tencent/imsdk/TIMUploadProgressListener", "", "Com.Tencent.Imsdk.ITIMUploadProgressListenerInvoker")]
	public interface ITIMUploadProgressListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMUploadProgressListener']/method[@name='onMessagesUpdate' and count(parameter)=4 and parameter[1][@type='com.tencent.imsdk.TIMMessage'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onMessagesUpdate", "(Lcom/tencent/imsdk/TIMMessage;III)V", "GetOnMessagesUpdate_Lcom_tencent_imsdk_TIMMessage_IIIHandler:Com.Tencent.Imsdk.ITIMUploadProgressListenerInvoker, Com.Tencent.Imsdk")]
		void OnMessagesUpdate (global::Com.Tencent.Imsdk.TIMMessage p0, int p1, int p2, int p3);

	}
}
