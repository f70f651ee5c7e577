using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMOfflinePushListener']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/tencent/imsdk/TIMOfflinePushListener", "", "Com.Tencent.Imsdk.ITIMOfflinePushListenerInvoker")]
	public interface ITIMOfflinePushListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMOfflinePushListener']/method[@name='handleNotification' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.TIMOfflinePushNotification']]"
		[Register ("handleNotification", "(Lcom/tencent/imsdk/TIMOfflinePushNotification;)V", "GetHandleNotification_Lcom_tencent_imsdk_TIMOfflinePushNotification_Handler:Com.Tencent.Imsdk.ITIMOfflinePushListenerInvoker, Com.Tencent.Imsdk")]
		void HandleNotification (global::Com.Tencent.Imsdk.TIMOfflinePushNotification p0);

	}
}
