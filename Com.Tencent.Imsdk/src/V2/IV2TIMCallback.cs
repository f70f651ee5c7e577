using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.V2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker")]
	public interface IV2TIMCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker, Com.Tencent.Imsdk")]
		void OnError (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Tencent.Imsdk.V2.IV2TIMCallbackInvoker, Com.Tencent.Imsdk")]
		void OnSuccess ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMDownloadCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMDownloadCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMDownloadCallbackInvoker")]
	public interface IV2TIMDownloadCallback : global::Com.Tencent.Imsdk.V2.IV2TIMCallback {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMDownloadCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='com.tencent.imsdk.v2.V2TIMElem.V2ProgressInfo']]"
		[Register ("onProgress", "(Lcom/tencent/imsdk/v2/V2TIMElem$V2ProgressInfo;)V", "GetOnProgress_Lcom_tencent_imsdk_v2_V2TIMElem_V2ProgressInfo_Handler:Com.Tencent.Imsdk.V2.IV2TIMDownloadCallbackInvoker, Com.Tencent.Imsdk")]
		void OnProgress (global::Com.Tencent.Imsdk.V2.V2TIMElem.V2ProgressInfo? p0);

	}
}
