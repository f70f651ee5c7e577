/*
 * Turns the Java truck route search callback into a .NET event. The interface maps one Java
 * method, whose result type is spelled TruckRouteRestult as it stands. The implementor is a
 * managed object with its own Java peer. It forwards each call to its single Handler field, using
 * the sender fixed at construction. TruckRouteSearchEventArgs carries the result and the int
 * argument unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	public partial class RouteSearch {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnTruckRouteSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnTruckRouteSearchListenerInvoker")]
		public interface IOnTruckRouteSearchListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnTruckRouteSearchListener']/method[@name='onTruckRouteSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.TruckRouteRestult'] and parameter[2][@type='int']]"
			[Register ("onTruckRouteSearched", "(Lcom/amap/api/services/route/TruckRouteRestult;I)V", "GetOnTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnTruckRouteSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnTruckRouteSearched (global::Com.Amap.Api.Services.Route.TruckRouteRestult p0, int p1);
		}

		/// <summary>
		/// Java class name for this peer; it matches the name passed to StartCreateInstance below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor")]
		internal sealed class IOnTruckRouteSearchListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener {

			object sender;

			/// <summary>
			/// This is the only handler, because this listener has a single callback, so __IsEmpty
			/// checks just this one field.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteSearchEventArgs> Handler;

			/// <summary>
			/// Creates the Java object by class name with the "()V" signature, and
			/// FinishCreateInstance then runs its constructor. The sender is stored last.
			/// </summary>
			public IOnTruckRouteSearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnTruckRouteSearched (global::Com.Amap.Api.Services.Route.TruckRouteRestult p0, int p1)
			{
				// The local copy keeps the null check and the call on the same delegate, even if
				// the field changes in between.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteSearchEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true when Handler is null.
			/// </summary>
			internal static bool __IsEmpty (IOnTruckRouteSearchListenerImplementor __self)
			{
				return __self.Handler == null;
			}
		}

		/// <summary>
		/// Read-only holder for the truck result and the int from the callback.
		/// </summary>
		public class TruckRouteSearchEventArgs : global::System.EventArgs {

			public TruckRouteSearchEventArgs (global::Com.Amap.Api.Services.Route.TruckRouteRestult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Route.TruckRouteRestult p0;
			public global::Com.Amap.Api.Services.Route.TruckRouteRestult P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
	}
}
