/*
 * Wraps a Java BusLineSearch object and declares its nested listener interface. The interface has
 * no callbacks, so managed code can name both types but cannot start a search or receive results
 * through them. The peer members pair this class with its Java name for the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Busline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusLineSearch", DoNotGenerateAcw=true)]
	public class BusLineSearch : global::Java.Lang.Object {

		/// <summary>
		/// The class name string must match the Register attribute on the class, because both
		/// identify the same Java class to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/busline/BusLineSearch", typeof (BusLineSearch));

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
		/// Protected rather than internal because this class is not sealed, so a subclass can wrap
		/// an existing Java handle through it.
		/// </summary>
		protected BusLineSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.busline']/interface[@name='BusLineSearch.OnBusLineSearchListener']"
		[Register ("com/amap/api/services/busline/BusLineSearch$OnBusLineSearchListener", "", "Com.Amap.Api.Services.Busline.BusLineSearch/IOnBusLineSearchInvoker")]
		public interface IOnBusLineSearch : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
