/*
 * Binds a Java interface that exposes an Android Context and two status flags to .NET as read-only
 * properties. Each getter's Register attribute ties it to a Java method by name and JNI signature,
 * and names the invoker type that carries the call.
 */
using Android.Runtime;

namespace Com.Tencent.Imsdk.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.imsdk.common']/interface[@name='IContextFetcher']"
	[Register ("com/tencent/imsdk/common/IContextFetcher", "", "Com.Tencent.Imsdk.Common.IContextFetcherInvoker")]
	public interface IContextFetcher : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Nullable because the "()Landroid/content/Context;" signature returns an object
		/// reference, which Java may hand back as null.
		/// </summary>
		global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/interface[@name='IContextFetcher']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Tencent.Imsdk.Common.IContextFetcherInvoker, Com.Tencent.Imsdk")]
			get;
		}

		/// <summary>
		/// The "()Z" signature marks a no-argument Java method returning boolean, exposed here as a
		/// get-only property.
		/// </summary>
		bool IsInited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/interface[@name='IContextFetcher']/method[@name='isInited' and count(parameter)=0]"
			[Register ("isInited", "()Z", "GetIsInitedHandler:Com.Tencent.Imsdk.Common.IContextFetcherInvoker, Com.Tencent.Imsdk")]
			get;
		}

		/// <summary>
		/// Declares no state, so each read goes to the Java implementation rather than a stored
		/// value.
		/// </summary>
		bool IsOnline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.common']/interface[@name='IContextFetcher']/method[@name='isOnline' and count(parameter)=0]"
			[Register ("isOnline", "()Z", "GetIsOnlineHandler:Com.Tencent.Imsdk.Common.IContextFetcherInvoker, Com.Tencent.Imsdk")]
			get;
		}

	}
}
