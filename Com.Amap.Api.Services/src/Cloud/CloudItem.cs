/*
 * Wraps a Java CloudItem and forwards the two Android Parcelable methods, DescribeContents and
 * WriteToParcel, straight to the Java object. Each call finds the Java method by its name and JNI
 * signature through the shared _members cache and invokes it nonvirtually on this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Cloud {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudItem']"
	[global::Android.Runtime.Register ("com/amap/api/services/cloud/CloudItem", DoNotGenerateAcw=true)]
	public class CloudItem : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/cloud/CloudItem", typeof (CloudItem));

		internal static new IntPtr class_ref {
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

		protected CloudItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudItem']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// The id joins the Java method name and its JNI signature; "()I" means no arguments
			// and an int result, returned unchanged.
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.cloud']/class[@name='CloudItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel becomes a null Java reference rather than failing on the managed
				// side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is passed as its underlying int because the JNI signature takes
				// an int.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed parcel wrapper reachable until the Java call returns, so its
				// handle cannot be released while the call still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
