using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Session {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']"
	[Register ("com/tencent/imsdk/session/IConnectionListener", "", "Com.Tencent.Imsdk.Session.IConnectionListenerInvoker")]
	public interface IConnectionListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']/method[@name='onConnectFailed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onConnectFailed", "(ILjava/lang/String;)V", "GetOnConnectFailed_ILjava_lang_String_Handler:Com.Tencent.Imsdk.Session.IConnectionListenerInvoker, Com.Tencent.Imsdk")]
		void OnConnectFailed (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']/method[@name='onConnected' and count(parameter)=0]"
		[Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Tencent.Imsdk.Session.IConnectionListenerInvoker, Com.Tencent.Imsdk")]
		void OnConnected ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']/method[@name='onConnecting' and count(parameter)=0]"
		[Register ("onConnecting", "()V", "GetOnConnectingHandler:Com.Tencent.Imsdk.Session.IConnectionListenerInvoker, Com.Tencent.Imsdk")]
		void OnConnecting ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']/method[@name='onDisconnected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDisconnected", "(ILjava/lang/String;)V", "GetOnDisconnected_ILjava_lang_String_Handler:Com.Tencent.Imsdk.Session.IConnectionListenerInvoker, Com.Tencent.Imsdk")]
		void OnDisconnected (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.session']/interface[@name='IConnectionListener']/method[@name='onWifiNeedAuth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onWifiNeedAuth", "(Ljava/lang/String;)V", "GetOnWifiNeedAuth_Ljava_lang_String_Handler:Com.Tencent.Imsdk.Session.IConnectionListenerInvoker, Com.Tencent.Imsdk")]
		void OnWifiNeedAuth (string p0);

	}
}
