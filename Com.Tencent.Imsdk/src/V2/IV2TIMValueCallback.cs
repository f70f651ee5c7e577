using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.V2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMSendCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMSendCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMSendCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IV2TIMSendCallback : global::Com.Tencent.Imsdk.V2.IV2TIMValueCallback {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMSendCallback']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Tencent.Imsdk.V2.IV2TIMSendCallbackInvoker, Com.Tencent.Imsdk")]
		void OnProgress (int p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMValueCallback']"
	[Register ("com/tencent/imsdk/v2/V2TIMValueCallback", "", "Com.Tencent.Imsdk.V2.IV2TIMValueCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IV2TIMValueCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMValueCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Tencent.Imsdk.V2.IV2TIMValueCallbackInvoker, Com.Tencent.Imsdk")]
		void OnError (int p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.v2']/interface[@name='V2TIMValueCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Tencent.Imsdk.V2.IV2TIMValueCallbackInvoker, Com.Tencent.Imsdk")]
		void OnSuccess (Java.Lang.Object? p0);

	}
}
