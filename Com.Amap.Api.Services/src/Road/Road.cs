/*
 * Wraps the Java class com/amap/api/services/road/Road as an unsealed peer whose DescribeContents
 * and WriteToParcel can be overridden from managed code. Outbound calls go through the shared
 * JniPeerMembers cache, keyed by method name and signature. Inbound calls from Java enter at the
 * static n_ methods, which the runtime finds through the Get...Handler connectors named in each
 * Register attribute. Each connector builds its delegate once and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Road {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Road']"
	[global::Android.Runtime.Register ("com/amap/api/services/road/Road", DoNotGenerateAcw=true)]
	public class Road : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/road/Road", typeof (Road));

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

		/// <summary>
		/// Protected so that managed subclasses can wrap existing references; the runtime also uses
		/// it when a Java Road crosses into managed code.
		/// </summary>
		protected Road (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached native-callback delegate for describeContents, which stays null until
		/// GetDescribeContentsHandler first runs.
		/// </summary>
		static Delegate cb_describeContents;
	#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point when Java calls describeContents on an object backed by a managed subclass.
		/// It looks up the managed peer for the handle without taking ownership, then calls the
		/// virtual method so that any override runs.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Road.Road> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
	#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Road']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// InvokeVirtual dispatches through Java as usual, but for a managed subclass it calls
			// Road's Java implementation nonvirtually, so an override that calls base doesn't loop
			// back into itself.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
	#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Reverse path of WriteToParcel: it wraps the Parcel handle without owning it and converts
		/// the raw int flags back to ParcelableWriteFlags before calling the virtual method.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Road.Road> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteToParcel (p0, (global::Android.OS.ParcelableWriteFlags) native_p1);
		}
	#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.road']/class[@name='Road']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel reaches Java as a null reference (IntPtr.Zero) rather than failing
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper from being collected, and its handle from being
				// released, until the Java call is done with it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
