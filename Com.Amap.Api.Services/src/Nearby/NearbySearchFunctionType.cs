/*
 * Wraps values of the Java enum class com/amap/api/services/nearby/NearbySearchFunctionType as a
 * sealed managed peer. Every member resolves through one shared JniPeerMembers cache, and
 * instances come only from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearchFunctionType']"
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearchFunctionType", DoNotGenerateAcw=true)]
	public sealed class NearbySearchFunctionType : global::Java.Lang.Enum {

		/// <summary>
		/// Per-type JNI cache keyed by the Java class name; every property below reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearchFunctionType", typeof (NearbySearchFunctionType));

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
		/// Adopts an existing Java reference, and transfer decides whether the wrapper takes over
		/// that handle.
		/// </summary>
		internal NearbySearchFunctionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
