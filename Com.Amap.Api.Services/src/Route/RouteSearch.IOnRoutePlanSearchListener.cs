/*
 * Lets managed code receive RouteSearch.OnRoutePlanSearchListener callbacks as .NET events.
 * IOnRoutePlanSearchListenerImplementor is a Java-visible object that implements the interface.
 * When Java calls onDriveRoutePlanSearched, it packs the result and the int into
 * RoutePlanSearchEventArgs and raises Handler with the stored sender. The implementor's
 * constructor creates the Java-side instance, so it has to be constructed before it can be handed
 * to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	public partial class RouteSearch {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRoutePlanSearchListener']"
		[Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", "", "Com.Amap.Api.Services.Route.RouteSearch/IOnRoutePlanSearchListenerInvoker")]
		public interface IOnRoutePlanSearchListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/interface[@name='RouteSearch.OnRoutePlanSearchListener']/method[@name='onDriveRoutePlanSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.DriveRoutePlanResult'] and parameter[2][@type='int']]"
			[Register ("onDriveRoutePlanSearched", "(Lcom/amap/api/services/route/DriveRoutePlanResult;I)V", "GetOnDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_IHandler:Com.Amap.Api.Services.Route.RouteSearch/IOnRoutePlanSearchListenerInvoker, Com.Amap.Api.Services")]
			void OnDriveRoutePlanSearched (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0, int p1);
		}

		[global::Android.Runtime.Register ("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor")]
		internal sealed class IOnRoutePlanSearchListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener {

			object sender;

			public EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RoutePlanSearchEventArgs> Handler;

			/// <summary>
			/// Creates the Java object in two steps. StartCreateInstance allocates it and the base
			/// adopts that local reference, then FinishCreateInstance runs the no-argument
			/// constructor, and only after that is sender stored.
			/// </summary>
			public IOnRoutePlanSearchListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnDriveRoutePlanSearched (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0, int p1)
			{
				// Copies the delegate first, so a handler removed on another thread between the
				// check and the call can't lead to a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Route.RouteSearch.RoutePlanSearchEventArgs (p0, p1));
			}

			/// <summary>
			/// True once every handler has been removed, meaning the listener no longer forwards
			/// anything.
			/// </summary>
			internal static bool __IsEmpty (IOnRoutePlanSearchListenerImplementor __self)
			{
				return __self.Handler == null;
			}
		}

		/// <summary>
		/// Read-only carrier for the two callback arguments, exposed unchanged as P0 and P1.
		/// </summary>
		public class RoutePlanSearchEventArgs : global::System.EventArgs {

			public RoutePlanSearchEventArgs (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0;
			public global::Com.Amap.Api.Services.Route.DriveRoutePlanResult P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}
	}
}
