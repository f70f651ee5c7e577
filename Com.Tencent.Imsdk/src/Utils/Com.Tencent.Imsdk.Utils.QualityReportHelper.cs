/*
 * Exposes one Java static reporting call to C#: Report turns descr into a Java string, passes it
 * with eventId and code to the Java method, and releases the string in finally. The class can also
 * be created with no arguments or wrap an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Imsdk.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='QualityReportHelper']"
	[global::Android.Runtime.Register ("com/tencent/imsdk/utils/QualityReportHelper", DoNotGenerateAcw=true)]
	public partial class QualityReportHelper : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected QualityReportHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/imsdk/utils/QualityReportHelper", typeof (QualityReportHelper));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='QualityReportHelper']/constructor[@name='QualityReportHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QualityReportHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means a Java instance exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.imsdk.utils']/class[@name='QualityReportHelper']/method[@name='report' and count(parameter)=3 and (parameter[1][@type='int'] or parameter[1][@type='java.lang.Integer']) and (parameter[2][@type='int'] or parameter[2][@type='java.lang.Integer']) and (parameter[3][@type='java.lang.String'] or parameter[3][@type='java.lang.String'])]"
		[Register ("report", "(IILjava/lang/String;)V", "")]
		public static unsafe void Report (int eventId, int code, string? descr)
		{
			// descr becomes a local Java string that is deleted in finally even if the Java call
			// throws.
			IntPtr native_descr = JNIEnv.NewString (descr);
			try {
				// Order must match (IILjava/lang/String;)V: eventId, then code, both int, then the
				// string. Swapping the two ints would still run but swap their meaning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (eventId);
				__args [1] = new JniArgumentValue (code);
				__args [2] = new JniArgumentValue (native_descr);
				// The Java method returns void, so there is no result reference to convert or
				// free.
				_members.StaticMethods.InvokeVoidMethod ("report.(IILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_descr);
			}
		}

	}
}
