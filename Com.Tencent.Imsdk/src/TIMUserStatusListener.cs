using Android.Runtime;

namespace Com.Tencent.Imsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMUserStatusListener']"
	[Register ("com/tencent/imsdk/TIMUserStatusListener", "", "Com.Tencent.Imsdk.ITIMUserStatusListenerInvoker")]
	public interface ITIMUserStatusListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMUserStatusListener']/method[@name='onForceOffline' and count(parameter)=0]"
		[Register ("onForceOffline", "()V", "GetOnForceOfflineHandler:Com.Tencent.Imsdk.ITIMUserStatusListenerInvoker, Com.Tencent.Imsdk")]
		void OnForceOffline ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk']/interface[@name='TIMUserStatusListener']/method[@name='onUserSigExpired' and count(parameter)=0]"
		[Register ("onUserSigExpired", "()V", "GetOnUserSigExpiredHandler:Com.Tencent.Imsdk.ITIMUserStatusListenerInvoker, Com.Tencent.Imsdk")]
		void OnUserSigExpired ();

	}
}
