/*
 * Wraps a Java DistrictSearch object and declares the nested listener interface
 * IOnDistrictHahSearch, which has no methods. Managed code can name both types, but cannot run a
 * search or receive results through them. The peer members map this class to its Java name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.District {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.district']/class[@name='DistrictSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/district/DistrictSearch", DoNotGenerateAcw=true)]
	public class DistrictSearch : global::Java.Lang.Object {

		/// <summary>
		/// The name string must match the Register attribute on the class; both must point at the
		/// same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/district/DistrictSearch", typeof (DistrictSearch));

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
		/// Protected because the class is not sealed, so a subclass can wrap an existing Java
		/// handle through it.
		/// </summary>
		protected DistrictSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.district']/interface[@name='DistrictSearch.OnDistrictSearchListener']"
		[Register ("com/amap/api/services/district/DistrictSearch$OnDistrictSearchListener", "", "Com.Amap.Api.Services.District.DistrictSearch/IOnDistrictHahSearchInvoker")]
		public interface IOnDistrictHahSearch : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
