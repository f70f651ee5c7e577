using Android.Runtime;

namespace Com.Tencent.Imsdk.V2 {
	[Register ("com/tencent/imsdk/v2/V2TIMUserStatusListener", "", "Com.Tencent.Imsdk.V2.IV2TIMUserStatusListenerInvoker")]
	public partial interface IV2TIMUserStatusListener : IJavaObject {
	}
}
