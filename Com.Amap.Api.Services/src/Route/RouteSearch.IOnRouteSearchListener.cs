/*
 * Turns the Java route search listener into .NET events. The interface maps three Java callbacks,
 * for bus, drive and ride results, by JNI name and signature. The implementor class is a managed
 * object with its own Java peer. When one of those callbacks arrives, it raises the matching
 * handler field and wraps the Java result and the int in that callback's event-args class. Each
 * event-args class keeps its two arguments fixed and read-only. An implementor must be fully
 * constructed before Java can call it, and __IsEmpty reports when no handler is left on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	public partial class RouteSearch {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRouteSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker")]
		public interface IOnRouteSearchListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRouteSearchListener']/method[@name='onBusRouteSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.BusRouteResult'] and parameter[2][@type='int']]"
			[Register ("onBusRouteSearched", "(Lcom/amap/api/services/route/BusRouteResult;I)V", "GetOnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRouteSearchListener']/method[@name='onDriveRouteSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.DriveRouteResult'] and parameter[2][@type='int']]"
			[Register ("onDriveRouteSearched", "(Lcom/amap/api/services/route/DriveRouteResult;I)V", "GetOnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRouteSearchListener']/method[@name='onRideRouteSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.RideRouteResult'] and parameter[2][@type='int']]"
			[Register ("onRideRouteSearched", "(Lcom/amap/api/services/route/RideRouteResult;I)V", "GetOnRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRouteSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnRideRouteSearched (global::Com.Amap.Api.Services.Route.RideRouteResult p0, int p1);
		}

		/// <summary>
		/// Gives this peer type its Java class name, which is the same string the constructor
		/// passes to StartCreateInstance.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor")]
		internal sealed class IOnRouteSearchListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener {

			/// <summary>
			/// This object is passed as sender to every handler; it is set once in the constructor
			/// and never reassigned here.
			/// </summary>
			object sender;

			/// <summary>
			/// Each callback reads only its own field, so a null field silently drops that kind of
			/// result. The fields are public, so outside code can combine delegates on them or
			/// clear them.
			/// </summary>
			public EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteSearchedEventArgs> OnBusRouteSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteSearchedEventArgs> OnDriveRouteSearchedHandler;
			public EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteSearchedEventArgs> OnRideRouteSearchedHandler;

			/// <summary>
			/// The base call creates the Java object from the class name and the no-argument
			/// signature "()V". TransferLocalRef lets the base class take over that local
			/// reference.
			/// </summary>
			public IOnRouteSearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor on the handle made in the base call. It has to come
				// after that call, because the handle does not exist before it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
			{
				// The field is copied first, so a handler removed by another thread between the
				// null check and the call cannot lead to invoking null.
				var __h = OnBusRouteSearchedHandler;
				// With no handler, the Java result is dropped and nothing else happens.
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteSearchedEventArgs (p0, p1));
			}

			public void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
			{
				// Uses the same copy-then-check step as the bus callback, applied to drive
				// results.
				var __h = OnDriveRouteSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteSearchedEventArgs (p0, p1));
			}

			public void OnRideRouteSearched (global::Com.Amap.Api.Services.Route.RideRouteResult p0, int p1)
			{
				// Uses the same copy-then-check step, applied to ride results.
				var __h = OnRideRouteSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteSearchedEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true only when all three handler fields are null; a single set handler makes
			/// it false.
			/// </summary>
			internal static bool __IsEmpty (IOnRouteSearchListenerImplementor __self)
			{
				return __self.OnBusRouteSearchedHandler == null && __self.OnDriveRouteSearchedHandler == null && __self.OnRideRouteSearchedHandler == null;
			}
		}

		/// <summary>
		/// Holds the bus result and the int exactly as the callback received them; both are fixed
		/// at construction.
		/// </summary>
		public class BusRouteSearchedEventArgs : global::System.EventArgs {

			public BusRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Route.BusRouteResult p0;
			public global::Com.Amap.Api.Services.Route.BusRouteResult P0 {
				get { return p0; }
			}

			/// <summary>
			/// This is the second callback argument, passed through unchanged; this code gives it
			/// no meaning of its own.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Has the same shape as BusRouteSearchedEventArgs, for drive results.
		/// </summary>
		public class DriveRouteSearchedEventArgs : global::System.EventArgs {

			public DriveRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Route.DriveRouteResult p0;
			public global::Com.Amap.Api.Services.Route.DriveRouteResult P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Has the same shape again, for ride results.
		/// </summary>
		public class RideRouteSearchedEventArgs : global::System.EventArgs {

			public RideRouteSearchedEventArgs (global::Com.Amap.Api.Services.Route.RideRouteResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Route.RideRouteResult p0;
			public global::Com.Amap.Api.Services.Route.RideRouteResult P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
	}
}
