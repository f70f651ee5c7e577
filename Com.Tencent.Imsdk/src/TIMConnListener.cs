using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMConnListener']"
	[Register ("com/tencent/imsdk/TIMConnListener", "", "Com.Tencent.Imsdk.ITIMConnListenerInvoker")]
	public interface ITIMConnListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMConnListener']/method[@name='onConnected' and count(parameter)=0]"
		[Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Tencent.Imsdk.ITIMConnListenerInvoker, Com.Tencent.Imsdk")]
		void OnConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMConnListener']/method[@name='onDisconnected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDisconnected", "(ILjava/lang/String;)V", "GetOnDisconnected_ILjava_lang_String_Handler:Com.Tencent.Imsdk.ITIMConnListenerInvoker, Com.Tencent.Imsdk")]
		void OnDisconnected (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMConnListener']/method[@name='onWifiNeedAuth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onWifiNeedAuth", "(Ljava/lang/String;)V", "GetOnWifiNeedAuth_Ljava_lang_String_Handler:Com.Tencent.Imsdk.ITIMConnListenerInvoker, Com.Tencent.Imsdk")]
		void OnWifiNeedAuth (string p0);

	}
}
