using System;
using Android.Runtime;

namespace Com.Tencent.Imsdk.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.common']/interface[@name='IMBaseListener']"
	// Marker interface: the Java interface declares no methods; the listener interfaces derive from it.
	[Register ("com/tencent/imsdk/common/IMBaseListener", "", "Com.Tencent.Imsdk.Common.IMBaseListenerInvoker")]
	public interface IMBaseListener : IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("mono/com/tencent/imsdk/common/IMBaseListenerImplementor")]
	internal sealed class IMBaseListenerImplementor : global::Java.Lang.Object, IMBaseListener {

		public IMBaseListenerImplementor ()
			: base (
				JNIEnv.StartCreateInstance ("mono/com/tencent/imsdk/common/IMBaseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		}
	}
}
