/*
 * Builds a Java configuration object from a 64-bit business ID and a token string through its
 * two-argument Java constructor. Nothing in the class reads either value back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.V2 {
	[Register ("com/tencent/imsdk/v2/V2TIMOfflinePushConfig", DoNotGenerateAcw=true)]
	public class V2TIMOfflinePushConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/v2/V2TIMOfflinePushConfig", typeof (V2TIMOfflinePushConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected V2TIMOfflinePushConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.v2']/class[@name='V2TIMOfflinePushConfig']/constructor[@name='V2TIMOfflinePushConfig' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe V2TIMOfflinePushConfig (long businessID, string token) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, because the Java object exists and
			// this wrapper is only being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// The token is copied into a new Java string. Its local reference is dropped in the
			// finally block whether or not construction throws, while the constructed Java object
			// keeps whatever reference it stored.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			try {
				// Slot order must match the signature (JLjava/lang/String;)V: the long goes first,
				// then the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (businessID);
				__args [1] = new JniArgumentValue (native_token);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
			}
		}
	}
}
