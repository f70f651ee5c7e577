/*
 * Wraps a Java object reached through a JNI handle as a managed V2TIMGroupListener, adding only
 * the member lookup data that JNI calls need.
 */
namespace Com.Tencent.Imsdk.V2 {
	[global::Android.Runtime.Register ("com/tencent/imsdk/v2/V2TIMGroupListener", DoNotGenerateAcw=true)]
	internal class V2TIMGroupListenerInvoker : V2TIMGroupListener {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The class path must match the one in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/imsdk/v2/V2TIMGroupListener", typeof (V2TIMGroupListenerInvoker));

		/// <summary>
		/// The base constructor takes the handle and its ownership.
		/// </summary>
		public V2TIMGroupListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
