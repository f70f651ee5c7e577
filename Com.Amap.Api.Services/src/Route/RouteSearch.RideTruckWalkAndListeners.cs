/*
 * Connects a Java route-search object and .NET in both directions. Each Java method here gets
 * three parts. A public virtual wrapper puts its one argument into a JNI argument array and calls
 * the Java method by name and signature. A static n_ entry point is what Java calls back into; it
 * looks up the managed objects and calls the virtual wrapper, so a managed override can run. A
 * Get...Handler connector builds and caches the delegate for that entry point. The ride, truck and
 * walk queries each have a blocking form that returns a result object and an Asyn form that
 * returns nothing, while the listener setters back .NET events that create, register and finally
 * unregister one implementor per listener kind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	public partial class RouteSearch : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CalculateRideRoute names this method as its connector, so the
		/// runtime asks it for a delegate when a Java-side subclass must send calculateRideRoute
		/// into managed code. The delegate is built once and stored in a static field, so later
		/// requests reuse the same instance and it stays reachable while Java may still call it.
		/// </summary>
		static Delegate GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the entry point so that a managed exception
			// thrown inside it becomes a pending Java exception instead of unwinding through
			// native frames. The _JniMarshal_PPL_L cast matches the entry point's shape: three
			// IntPtr parameters and an IntPtr return.
			if (cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
				cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_);
			// Every call after the first returns the cached delegate without building a new
			// wrapper.
			return cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the Java receiver and the query argument. Both
		/// object handles are borrowed from the caller's frame, which is why DoNotTransfer is used:
		/// the managed wrappers must not delete references they do not own.
		/// </summary>
		static IntPtr n_CalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java receiver to its managed object. The call below is virtual, so when the
			// receiver is a managed subclass, its override is what runs.
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java query arrives as IntPtr.Zero, and GetObject then yields null, which is
			// passed straight on to CalculateRideRoute.
			global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference back. ToLocalJniHandle makes a new one from the
			// managed result's handle, or returns IntPtr.Zero for a null result, and leaves the
			// managed object's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.CalculateRideRoute (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateRideRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.RideRouteQuery']]"
		[Register ("calculateRideRoute", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", "GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.RideRouteResult CalculateRideRoute (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
		{
			// The try/finally exists so that GC.KeepAlive runs after the JNI call on every path,
			// including when the Java method throws.
			try {
				// There is one slot for the single argument. stackalloc places it on the stack,
				// which is why the method is marked unsafe, and the buffer ends with the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// handle that p0 already holds is passed as is, and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the Java method name and its JNI signature joined by a dot. _members
				// uses it to look up and cache the method ID, so it must match the Java
				// declaration exactly or the lookup fails at run time. Because the call is
				// virtual, an override in a Java subclass is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateRideRoute.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", this, __args);
				// The Java return value is a fresh local reference. TransferLocalRef gives
				// ownership to the managed wrapper, which releases it, so the reference does not
				// pile up. A null Java result gives a zero handle, and the method returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RideRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed query reachable until this point. Without it, the collector
				// could finalize p0 right after its Handle was read, and Java would then work with
				// a released reference in the middle of the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for calculateRideRouteAsyn. It uses the same lazy caching as the
		/// ride connector above, in its own static field.
		/// </summary>
		static Delegate GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
		{
			// The _JniMarshal_PPL_V cast matches an entry point with three IntPtr parameters and
			// no return value.
			if (cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
				cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_);
			return cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		}

		/// <summary>
		/// The arguments are mapped as in n_CalculateRideRoute, but nothing flows back to Java, so
		/// no local reference is made.
		/// </summary>
		static void n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override of CalculateRideRouteAsyn runs when Java
			// calls the method on a managed subclass instance.
			__this.CalculateRideRouteAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateRideRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.RideRouteQuery']]"
		[Register ("calculateRideRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
		public virtual unsafe void CalculateRideRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
		{
			// The argument packing and the lifetime rule are the same as in CalculateRideRoute;
			// the only difference is that no result is unmarshaled.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualVoidMethod hands nothing back to .NET, so this call shows no
				// outcome of the request. A Java exception thrown here still surfaces as a managed
				// exception, and the finally block runs after it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateRideRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The truck methods follow the ride pattern exactly. This connector caches the delegate
		/// for calculateTruckRoute in its own static field.
		/// </summary>
		static Delegate GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
		{
			if (cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
				cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_);
			return cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		}

		/// <summary>
		/// Java calls this for calculateTruckRoute on a managed subclass. It returns a new local
		/// reference to the result, or IntPtr.Zero when the managed method returns null.
		/// </summary>
		static IntPtr n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TruckRouteQuery reference is borrowed from the JNI call frame, hence
			// DoNotTransfer.
			global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is handed to Java as a new local reference, just as in the ride entry
			// point.
			return JNIEnv.ToLocalJniHandle (__this.CalculateTruckRoute (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateTruckRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.TruckRouteQuery']]"
		[Register ("calculateTruckRoute", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", "GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.TruckRouteRestult CalculateTruckRoute (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
		{
			// This is a blocking truck request: the calling thread waits until the Java method
			// returns before any result object exists.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent to Java as null, as in the other wrappers.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string names the Java return type, and the managed return type
				// below must wrap that same Java class for GetObject to produce a matching object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateTruckRoute.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", this, __args);
				// Ownership of the returned local reference passes to the wrapper, and a zero
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckRouteRestult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the truck query reachable until the JNI call is done.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for calculateTruckRouteAsyn. It is built lazily and cached in its
		/// own static field.
		/// </summary>
		static Delegate GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
		{
			if (cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
				cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_);
			return cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		}

		/// <summary>
		/// This entry point produces no return value, so it creates no JNI reference.
		/// </summary>
		static void n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override handles Java calls to
			// calculateTruckRouteAsyn.
			__this.CalculateTruckRouteAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateTruckRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.TruckRouteQuery']]"
		[Register ("calculateTruckRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", "GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
		public virtual unsafe void CalculateTruckRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
		{
			// The wrapper has the same structure as the blocking truck call, without result
			// unmarshaling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call returns void, so nothing comes back from Java on success.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateTruckRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", this, __args);
			} finally {
				// Keeps the query reachable until the void call has returned or thrown.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for calculateWalkRoute, with the same one-time delegate creation
		/// as the other connectors.
		/// </summary>
		static Delegate GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
		{
			if (cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
				cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
			return cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		}

		/// <summary>
		/// Java calls this for calculateWalkRoute on a managed subclass. Both handles are borrowed,
		/// and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null managed result becomes IntPtr.Zero, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.CalculateWalkRoute (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateWalkRoute' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.WalkRouteQuery']]"
		[Register ("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
		{
			// The blocking walk request runs the same sequence as the ride and truck calls: pack
			// the argument, invoke, wrap the result, keep the query alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The method ID is found through the name and signature string. A mismatch with
				// the Java declaration shows up only when this line runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateWalkRoute.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", this, __args);
				// TransferLocalRef makes the wrapper the owner of the returned reference. A null
				// Java result returns null here.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the walk query reachable until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for calculateWalkRouteAsyn, cached after its first use.
		/// </summary>
		static Delegate GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
		{
			if (cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
				cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_);
			return cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		}

		/// <summary>
		/// This void entry point maps the arguments and calls the virtual method; nothing is
		/// returned to Java.
		/// </summary>
		static void n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalculateWalkRouteAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='calculateWalkRouteAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.WalkRouteQuery']]"
		[Register ("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
		public virtual unsafe void CalculateWalkRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
		{
			// The structure matches the blocking walk wrapper, minus the result handling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// No value is returned, so the caller learns nothing here beyond whether Java
				// threw.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateWalkRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", this, __args);
			} finally {
				// Keeps the walk query reachable until the JNI call is over.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for setOnRoutePlanSearchListener. A managed subclass can then
		/// override SetOnRoutePlanSearchListener and receive the calls Java makes to it.
		/// </summary>
		static Delegate GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler ()
		{
			if (cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ == null)
				cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_);
			return cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
		}

		/// <summary>
		/// Java calls this when it invokes setOnRoutePlanSearchListener on a managed subclass
		/// instance.
		/// </summary>
		static void n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject resolves the Java listener to a managed object of the interface type. A
			// null listener handle gives null, which the setter passes on.
			global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRoutePlanSearchListener (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for setOnTruckRouteSearchListener, cached in its own static field.
		/// </summary>
		static Delegate GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler ()
		{
			if (cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ == null)
				cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_);
			return cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
		}

		/// <summary>
		/// This is the entry point for Java calls to setOnTruckRouteSearchListener on a managed
		/// subclass. The listener reference is borrowed, not owned.
		/// </summary>
		static void n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnTruckRouteSearchListener (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for setRouteSearchListener, the single setter behind the bus,
		/// drive and ride events below.
		/// </summary>
		static Delegate GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler ()
		{
			if (cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ == null)
				cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_);
			return cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
		}

		/// <summary>
		/// This entry point resolves the receiver and the listener, then makes the virtual setter
		/// call.
		/// </summary>
		static void n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRouteSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='setOnRoutePlanSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.OnRoutePlanSearchListener']]"
		[Register ("setOnRoutePlanSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", "GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler")]
		public virtual unsafe void SetOnRoutePlanSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0)
		{
			// The event remove paths below call this setter with null to unregister, so null must
			// stay a valid argument here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing IntPtr.Zero sends Java null, which is how the listener gets cleared.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key must match the Java setter's name and signature exactly, as with the
				// query methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnRoutePlanSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has received its handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='setOnTruckRouteSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.OnTruckRouteSearchListener']]"
		[Register ("setOnTruckRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", "GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler")]
		public virtual unsafe void SetOnTruckRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0)
		{
			// The truck listener setter uses the same pattern, and its remove path also calls it
			// with null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call goes through the truck listener name and signature key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnTruckRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", this, __args);
			} finally {
				// Keeps the truck listener reachable until the JNI call returns.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch']/method[@name='setRouteSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.OnRouteSearchListener']]"
		[Register ("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler")]
		public virtual unsafe void SetRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0)
		{
			// This one setter serves three events. Calling it directly with another listener goes
			// through the same Java setter those events use.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The listener handle, or null, is handed to setRouteSearchListener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable for the length of the JNI call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// weak_implementor_SetOnRoutePlanSearchListener holds the implementor only weakly, so this
		/// object does not by itself keep the implementor alive.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RoutePlanSearchEventArgs> RoutePlanSearch {
			add {
				// If the weak reference still resolves, AddEventHandler reuses that implementor.
				// Otherwise it calls the factory, registers the new implementor through
				// SetOnRoutePlanSearchListener and stores it. In both cases the last lambda adds
				// value to the implementor's Handler. So the first subscription registers a Java
				// listener, and later ones only add delegates.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor> (ref weak_implementor_SetOnRoutePlanSearchListener, __CreateIOnRoutePlanSearchListenerImplementor, SetOnRoutePlanSearchListener, __h => __h.Handler += value);
			}
			remove {
				// RemoveEventHandler first detaches value and then checks __IsEmpty. Only when the
				// implementor reports no handlers left does it call the setter with null and drop
				// the weak reference, so a single remaining subscriber keeps the listener
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor> (ref weak_implementor_SetOnRoutePlanSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor.__IsEmpty, __v => SetOnRoutePlanSearchListener (null), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// This factory is passed to AddEventHandler and runs only when no live implementor is
		/// stored. It hands this object to the implementor's constructor.
		/// </summary>
		global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor __CreateIOnRoutePlanSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListenerImplementor (this);
		}

		/// <summary>
		/// The truck event mirrors RoutePlanSearch, with its own weak reference, factory and
		/// setter.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteSearchEventArgs> TruckRouteSearch {
			add {
				// Adding the first handler creates and registers the truck implementor; adding
				// more handlers only extends its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor> (ref weak_implementor_SetOnTruckRouteSearchListener, __CreateIOnTruckRouteSearchListenerImplementor, SetOnTruckRouteSearchListener, __h => __h.Handler += value);
			}
			remove {
				// The truck listener is set back to null only once __IsEmpty reports that the
				// implementor has no handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor> (ref weak_implementor_SetOnTruckRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor.__IsEmpty, __v => SetOnTruckRouteSearchListener (null), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the truck implementor bound to this object. It is called only when no live
		/// implementor is stored.
		/// </summary>
		global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor __CreateIOnTruckRouteSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListenerImplementor (this);
		}

		/// <summary>
		/// One factory serves BusRouteSearched, DriveRouteSearched and RideRouteSearched, because
		/// all three share a single IOnRouteSearchListener implementor.
		/// </summary>
		global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor __CreateIOnRouteSearchListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor (this);
		}

		/// <summary>
		/// All three events use weak_implementor_SetRouteSearchListener, so they share one
		/// implementor and one registration through SetRouteSearchListener. Each event adds only to
		/// its own handler on that implementor. For example, subscribing to Bus and then Drive
		/// registers once, and the second subscription just adds to OnDriveRouteSearchedHandler.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteSearchedEventArgs> BusRouteSearched {
			add {
				// The first subscription to any of the three events creates and registers the
				// shared implementor; this one adds to OnBusRouteSearchedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, __CreateIOnRouteSearchListenerImplementor, SetRouteSearchListener, __h => __h.OnBusRouteSearchedHandler += value);
			}
			remove {
				// Removing a bus handler unregisters the shared listener only if __IsEmpty then
				// reports the implementor empty, so handlers still attached to the drive or ride
				// events can keep it registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty, __v => SetRouteSearchListener (null), __h => __h.OnBusRouteSearchedHandler -= value);
			}
		}

		/// <summary>
		/// This is the drive counterpart, on the same shared implementor and weak reference as
		/// BusRouteSearched.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteSearchedEventArgs> DriveRouteSearched {
			add {
				// If the bus or ride event already registered the implementor, this just adds
				// value to OnDriveRouteSearchedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, __CreateIOnRouteSearchListenerImplementor, SetRouteSearchListener, __h => __h.OnDriveRouteSearchedHandler += value);
			}
			remove {
				// Removal detaches value from OnDriveRouteSearchedHandler, and
				// SetRouteSearchListener(null) is called only once __IsEmpty is true.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty, __v => SetRouteSearchListener (null), __h => __h.OnDriveRouteSearchedHandler -= value);
			}
		}

		/// <summary>
		/// This is the ride counterpart, sharing the same implementor as the bus and drive events.
		/// </summary>
		public event EventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteSearchedEventArgs> RideRouteSearched {
			add {
				// A live shared implementor is reused, and otherwise one is created and
				// registered; value is added to OnRideRouteSearchedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, __CreateIOnRouteSearchListenerImplementor, SetRouteSearchListener, __h => __h.OnRideRouteSearchedHandler += value);
			}
			remove {
				// Removing the last ride handler clears the Java listener only when __IsEmpty says
				// nothing is left on the shared implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor> (ref weak_implementor_SetRouteSearchListener, global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListenerImplementor.__IsEmpty, __v => SetRouteSearchListener (null), __h => __h.OnRideRouteSearchedHandler -= value);
			}
		}
	}
}
