using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMCallBack']"
	[Register ("com/tencent/imsdk/TIMCallBack", "", "Com.Tencent.Imsdk.ITIMCallBackInvoker")]
	public interface ITIMCallBack : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMCallBack']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Tencent.Imsdk.ITIMCallBackInvoker, Com.Tencent.Imsdk")]
		void OnError (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMCallBack']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Tencent.Imsdk.ITIMCallBackInvoker, Com.Tencent.Imsdk")]
		void OnSuccess ();

	}
}
