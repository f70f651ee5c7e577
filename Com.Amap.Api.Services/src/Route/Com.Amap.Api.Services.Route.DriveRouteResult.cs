/*
 * Exposes a Java drive-route result object to managed code through JNI. Reading or writing
 * DriveQuery, Paths or TaxiCost forwards to the matching Java getter or setter, looked up by its
 * name-and-signature key in the shared _members table. Calls can also come from Java: each static
 * Get...Handler builds and caches a delegate to an n_ method. That method finds the managed peer
 * for the Java object and reads or writes the same virtual property, so a managed override is
 * honoured from either side. The Parcel constructor and Creator let Android rebuild the object
 * from a Parcel.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw=true)]
	public class DriveRouteResult : global::Com.Amap.Api.Services.Route.RouteResult, global::Android.OS.IParcelable {
		/// <summary>
		/// Each of the six cached delegates stays null until its Get...Handler method first runs,
		/// and is reused after that.
		/// </summary>
		static Delegate cb_getDriveQuery;
		static Delegate cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		static Delegate cb_getPaths;
		static Delegate cb_setPaths_Ljava_util_List_;
		static Delegate cb_getTaxiCost;
		static Delegate cb_setTaxiCost_F;
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Reads the static Java CREATOR field on every access. TransferLocalRef gives the
			// returned local reference to the wrapper, so nothing here has to delete it.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		internal static new IntPtr class_ref {
			get {
				// This is the JNI class handle that _members resolved for the Java class name
				// given at the bottom of the class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report this class's own JNI handle and managed type to
		/// the base class, not those of the base Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the new wrapper takes ownership
		/// of javaReference.
		/// </summary>
		protected DriveRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DriveRouteResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this peer, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// Passing this.GetType() lets a managed subclass get its own Java peer class.
			// SetHandle has to run between the start and finish steps so that the peer is bound
			// before the Java constructor completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DriveRouteResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps p0 and its handle alive until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}
		static Delegate GetGetDriveQueryHandler ()
		{
			// The delegate is created on the first request and then reused for every later call.
			if (cb_getDriveQuery == null)
				cb_getDriveQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriveQuery);
			return cb_getDriveQuery;
		}
		static IntPtr n_GetDriveQuery (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this object belongs to the JNI call
			// frame, not to the wrapper.
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the query, which becomes the Java method's return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.DriveQuery);
		}
		static Delegate GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}
		static void n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming query is wrapped without taking ownership of the caller's reference
			// before it is assigned.
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DriveQuery = p0;
		}
		public unsafe virtual global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery DriveQuery {
			[global::Android.Runtime.Register ("getDriveQuery", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;", "GetGetDriveQueryHandler")]
			get  {
				const string __id = "getDriveQuery.()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;";
				try {
					// The __id key selects the Java method by name and signature. The local
					// reference that comes back is handed over to GetObject.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDriveQuery", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
			set  {
				const string __id = "setDriveQuery.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
			return cb_getPaths;
		}
		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list handle so it can be returned across JNI.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (__this.Paths);
		}
		static Delegate GetSetPaths_Ljava_util_List_Handler ()
		{
			if (cb_setPaths_Ljava_util_List_ == null)
				cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaths_Ljava_util_List_);
			return cb_setPaths_Ljava_util_List_;
		}
		static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list argument as an IList<DrivePath> without taking ownership of its
			// reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePath> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Paths = p0;
		}
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePath> Paths {
			[global::Android.Runtime.Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get  {
				const string __id = "getPaths.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java list returned by getPaths is wrapped as an IList<DrivePath>, and
					// its local reference is given to that wrapper.
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
			set  {
				const string __id = "setPaths.(Ljava/util/List;)V";
				// The managed list is turned into a local Java list handle before the call,
				// because the Java setter needs a Java list.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The handle from ToLocalJniHandle is a local reference that this setter owns.
					// Deleting it in finally keeps references from piling up even if the Java call
					// throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}
		static Delegate GetGetTaxiCostHandler ()
		{
			if (cb_getTaxiCost == null)
				cb_getTaxiCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTaxiCost);
			return cb_getTaxiCost;
		}
		static float n_GetTaxiCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A float crosses JNI directly, so no handle conversion is needed.
			return __this.TaxiCost;
		}
		static Delegate GetSetTaxiCost_FHandler ()
		{
			if (cb_setTaxiCost_F == null)
				cb_setTaxiCost_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTaxiCost_F);
			return cb_setTaxiCost_F;
		}
		static void n_SetTaxiCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaxiCost = p0;
		}
		public unsafe virtual float TaxiCost {
			[global::Android.Runtime.Register ("getTaxiCost", "()F", "GetGetTaxiCostHandler")]
			get  {
				const string __id = "getTaxiCost.()F";
				try {
					// Single is the .NET name for the Java float that the F in the signature
					// denotes.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTaxiCost", "(F)V", "GetSetTaxiCost_FHandler")]
			set  {
				const string __id = "setTaxiCost.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float goes straight into the argument slot; unlike the reference-typed
					// setters, there is no handle to null-check or keep alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Binds the Java class name to this managed type. Every __id string above is looked up
		/// through this object, and class_ref, ThresholdClass and Creator all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DriveRouteResult", typeof (DriveRouteResult));
	}
}
