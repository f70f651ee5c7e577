/*
 * Holds a Java GeocodeAddress object without exposing any of its fields. Its members only let the
 * runtime pair this managed type with its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeAddress']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeAddress", DoNotGenerateAcw=true)]
	public sealed class GeocodeAddress : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/GeocodeAddress", typeof (GeocodeAddress));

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
		/// Internal, so only the runtime and this assembly create instances, by wrapping a Java
		/// handle they already hold.
		/// </summary>
		internal GeocodeAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
