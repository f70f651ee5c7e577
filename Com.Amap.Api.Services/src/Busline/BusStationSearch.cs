/*
 * Wraps a Java BusStationSearch object and declares its nested station listener as an interface
 * with no methods. Managed code can refer to both types, but no search call or result callback
 * passes through them. The peer members map the class to its Java name for the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Busline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusStationSearch", DoNotGenerateAcw=true)]
	public class BusStationSearch : global::Java.Lang.Object {

		/// <summary>
		/// Built once per type; it looks up and caches the Java class registered under this name
		/// for every later call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/busline/BusStationSearch", typeof (BusStationSearch));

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
		/// Protected because the class is not sealed, which lets a subclass wrap a Java handle it
		/// already holds; transfer sets who owns that reference.
		/// </summary>
		protected BusStationSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.busline']/interface[@name='BusStationSearch.OnBusStationSearchListener']"
		[Register ("com/amap/api/services/busline/BusStationSearch$OnBusStationSearchListener", "", "Com.Amap.Api.Services.Busline.BusStationSearch/IOnBusStationSearchInvoker")]
		public interface IOnBusStationSearch : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
