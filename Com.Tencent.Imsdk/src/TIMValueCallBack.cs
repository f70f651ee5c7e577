using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMValueCallBack']"
	[Register ("com/tencent/imsdk/TIMValueCallBack", "", "Com.Tencent.Imsdk.ITIMValueCallBackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ITIMValueCallBack : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMValueCallBack']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Tencent.Imsdk.ITIMValueCallBackInvoker, Com.Tencent.Imsdk")]
		void OnError (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMValueCallBack']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Tencent.Imsdk.ITIMValueCallBackInvoker, Com.Tencent.Imsdk")]
		void OnSuccess (global::Java.Lang.Object p0);

	}
}
