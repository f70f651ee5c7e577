/*
 * Exposes a Java bus-route search result to .NET. It holds the BusRouteQuery that produced it, the
 * list of BusPath alternatives and a taxi cost. Getters and setters call the Java methods through
 * the shared _members table, converting object handles and Java lists to managed wrappers on every
 * access. The static n_ methods, reached through delegates cached by the Get...Handler methods,
 * let Java calls land on the virtual managed properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw=true)]
	public class BusRouteResult : global::Com.Amap.Api.Services.Route.RouteResult, global::Android.OS.IParcelable {
		/// <summary>
		/// One JNI lookup table for the Java class, used by the constructors, Creator and every
		/// property below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusRouteResult", typeof (BusRouteResult));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// CREATOR is fetched fresh on each read; the wrapper takes ownership of the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the RouteResult parent's class_ref, so callers naming BusRouteResult get this
		/// class's reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java reference without creating a Java object; transfer sets who owns
		/// that reference.
		/// </summary>
		protected BusRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/constructor[@name='BusRouteResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusRouteResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if one was attached during base construction; returning
			// avoids creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle binds the allocated object before FinishCreateInstance runs its Java
			// constructor. Passing GetType() lets a managed subclass get its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/constructor[@name='BusRouteResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusRouteResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel becomes a null Java reference; the Java constructor decides what
				// that means.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps p0 alive until the JNI calls that used its handle are done.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate: built on first request and held in the static field so it is not
		/// collected while Java can call it.
		/// </summary>
		static Delegate cb_getBusQuery;
		static Delegate GetGetBusQueryHandler ()
		{
			if (cb_getBusQuery == null)
				cb_getBusQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusQuery);
			return cb_getBusQuery;
		}

		static IntPtr n_GetBusQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual BusQuery property on the managed peer and hands Java a new local
			// reference to it.
			return JNIEnv.ToLocalJniHandle (__this.BusQuery);
		}

		static Delegate cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		static Delegate GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			if (cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		static void n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both objects are looked up with DoNotTransfer, so the references from Java stay
			// owned by the Java caller.
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusQuery = p0;
		}

		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery BusQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='getBusQuery' and count(parameter)=0]"
			[Register ("getBusQuery", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;", "GetGetBusQueryHandler")]
			get {
				// TransferLocalRef gives the returned reference to the wrapper that GetObject
				// produces or finds.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBusQuery.()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='setBusQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.BusRouteQuery']]"
			[Register ("setBusQuery", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent to setBusQuery as a null Java reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBusQuery.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", this, __args);
				} finally {
					// Keeps value reachable until setBusQuery has returned, since only its raw
					// handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPaths;
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
			return cb_getPaths;
		}

		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Paths list is turned into a local Java reference for the Java caller.
			return JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (__this.Paths);
		}

		static Delegate cb_setPaths_Ljava_util_List_;
		static Delegate GetSetPaths_Ljava_util_List_Handler ()
		{
			if (cb_setPaths_Ljava_util_List_ == null)
				cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaths_Ljava_util_List_);
			return cb_setPaths_Ljava_util_List_;
		}

		static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java list without taking its reference and casts it to
			// IList<BusPath> for the setter.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath> p0 = (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath>) JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Paths = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath> Paths {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='getPaths' and count(parameter)=0]"
			[Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get {
				// Every read wraps the list from getPaths in a new JavaList that owns the returned
				// reference.
				return (global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath>) JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaths.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='setPaths' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
			set {
				// The local reference made for the call is deleted in finally, even if setPaths
				// throws, and value stays reachable until the call ends.
				IntPtr native_value = JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPaths.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTaxiCost;
		static Delegate GetGetTaxiCostHandler ()
		{
			if (cb_getTaxiCost == null)
				cb_getTaxiCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTaxiCost);
			return cb_getTaxiCost;
		}

		static float n_GetTaxiCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaxiCost;
		}

		static Delegate cb_setTaxiCost_F;
		static Delegate GetSetTaxiCost_FHandler ()
		{
			if (cb_setTaxiCost_F == null)
				cb_setTaxiCost_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTaxiCost_F);
			return cb_setTaxiCost_F;
		}

		static void n_SetTaxiCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.BusRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaxiCost = p0;
		}

		/// <summary>
		/// Float property bound to getTaxiCost and setTaxiCost; each access is one JNI call with no
		/// managed copy.
		/// </summary>
		public virtual unsafe float TaxiCost {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='getTaxiCost' and count(parameter)=0]"
			[Register ("getTaxiCost", "()F", "GetGetTaxiCostHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTaxiCost.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusRouteResult']/method[@name='setTaxiCost' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTaxiCost", "(F)V", "GetSetTaxiCost_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaxiCost.(F)V", this, __args);
			}
		}

	}
}
