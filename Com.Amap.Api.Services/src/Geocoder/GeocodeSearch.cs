/*
 * Wraps the Java GeocodeSearch so managed code can create one from an Android Context, register a
 * listener and hand a RegeocodeQuery to getFromLocationAsyn. Every call turns managed wrappers
 * into their Java handles, invokes the Java method through the shared _members cache, and keeps
 * the argument alive until the call returns. The nested listener interface declares the two
 * callbacks that bring a GeocodeResult or a RegeocodeResult, each with an int, back from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Geocoder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/geocoder/GeocodeSearch", DoNotGenerateAcw=true)]
	public class GeocodeSearch : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/geocoder/GeocodeSearch", typeof (GeocodeSearch));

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

		protected GeocodeSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeSearch']/constructor[@name='GeocodeSearch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GeocodeSearch (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// Returns early when a Java object is already attached, so no second one is created
			// for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference; no check is made on the managed
				// side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance yields a local reference to the new Java object, SetHandle
				// gives this wrapper ownership of it, and FinishCreateInstance completes
				// construction; the handle must be set before the last step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until construction finishes, so its handle
				// stays valid during the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeSearch']/method[@name='getFromLocationAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.RegeocodeQuery']]"
		[Register ("getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "")]
		public unsafe void GetFromLocationAsyn (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			// Nothing is returned: this call only hands the query to Java, and the only shown way
			// for a RegeocodeResult to reach managed code is OnRegeocodeSearched on the listener
			// interface.
			const string __id = "getFromLocationAsyn.(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.geocoder']/class[@name='GeocodeSearch']/method[@name='setOnGeocodeSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.geocoder.GeocodeSearch.OnGeocodeSearchListener']]"
		[Register ("setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V", "")]
		public unsafe void SetOnGeocodeSearchListener (global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0)
		{
			// Registers the listener whose two methods receive the geocode and regeocode results
			// from Java.
			const string __id = "setOnGeocodeSearchListener.(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means a listener must derive from Java.Lang.Object;
				// any other implementation of the interface throws InvalidCastException here,
				// while null is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the listener wrapper reachable only until this call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.geocoder']/interface[@name='GeocodeSearch.OnGeocodeSearchListener']"
		[Register ("com/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener", "", "Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker")]
		public interface IOnGeocodeSearchListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The third Register argument names the handler on the invoker type that routes Java's
			/// onGeocodeSearched call to this method; the int arrives as Java sends it.
			/// </summary>
			[Register ("onGeocodeSearched", "(Lcom/amap/api/services/geocoder/GeocodeResult;I)V", "GetOnGeocodeSearched_Lcom_amap_api_services_geocoder_GeocodeResult_IHandler:Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnGeocodeSearched (global::Com.Amap.Api.Services.Geocoder.GeocodeResult p0, int p1);

			/// <summary>
			/// Routed the same way for onRegeocodeSearched, which carries a RegeocodeResult instead
			/// of a GeocodeResult.
			/// </summary>
			[Register ("onRegeocodeSearched", "(Lcom/amap/api/services/geocoder/RegeocodeResult;I)V", "GetOnRegeocodeSearched_Lcom_amap_api_services_geocoder_RegeocodeResult_IHandler:Com.Amap.Api.Services.Geocoder.GeocodeSearch/IOnGeocodeSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnRegeocodeSearched (global::Com.Amap.Api.Services.Geocoder.RegeocodeResult p0, int p1);
		}
	}
}
