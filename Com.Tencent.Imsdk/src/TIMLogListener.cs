using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMLogListener']"
	[Register ("com/tencent/imsdk/TIMLogListener", "", "Com.Tencent.Imsdk.ITIMLogListenerInvoker")]
	public interface ITIMLogListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMLogListener']/method[@name='log' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Tencent.Imsdk.ITIMLogListenerInvoker, Com.Tencent.Imsdk")]
		void Log (int p0, string p1, string p2);

	}
}
