/*
 * Wraps the Java class com/amap/api/services/route/BusStep so managed code can create it, read and
 * write its fields, and let Java call back into managed overrides. Each property getter and setter
 * forwards to the matching Java get/set method. It finds that method through the shared _members
 * table by a name-and-signature key, turns returned handles into managed wrappers, and turns
 * managed arguments into handles. Each Java method also has a static n_ callback and a
 * Get...Handler that lazily builds and caches a delegate to it. The Register attributes name these
 * handlers, so Java can reach a managed subclass's override. The constructors attach the handle
 * before finishing creation. Parcelable support forwards DescribeContents, WriteToParcel and the
 * static Creator to Java.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']"
	[global::Android.Runtime.RegisterAttribute ("com/amap/api/services/route/BusStep", DoNotGenerateAcw=true)]
	public class BusStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared JNI metadata for the Java class, with BusStep registered as its managed peer
		/// type. Every call below finds its Java method or field here by a key of the form
		/// name.signature, for example "getTaxi.()Lcom/amap/api/services/route/TaxiItem;". The key
		/// must match the Java signature exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusStep", typeof (BusStep));

		/// <summary>
		/// Reads the Java static CREATOR field on every access rather than caching it. GetObject
		/// wraps the returned reference and takes it over through TransferLocalRef, so callers do
		/// not release anything themselves.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator { get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); } }

		/// <summary>
		/// JNI class handle of the Java type, taken from the shared members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own table, so inherited machinery resolves members
		/// against BusStep's Java class instead of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object where this binding's
		/// hierarchy stops. The virtual-invoke helpers compare the runtime type against it to
		/// choose between a normal virtual call and a non-virtual call on this Java class. This
		/// keeps a managed subclass override that calls base from looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object given as a raw handle. The transfer value decides how this
		/// wrapper treats that reference. The runtime uses this path when it hands a Java BusStep
		/// to managed code.
		/// </summary>
		protected BusStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusStep () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs a managed subclass, the handle is already set before this body
			// runs. Creating a second Java object must then be skipped, or the peer would point at
			// the wrong instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type. For a managed subclass, GetType()
			// differs from BusStep and the matching generated Java type is instantiated instead.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor.
			// Any callback made during construction looks up this managed peer by that handle and
			// would fail without it.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusStep (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: a handle that is already set means Java
			// created this peer itself.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot lives on the stack for the duration of the call. A null parcel
				// becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java (Landroid/os/Parcel;)V constructor with the same argument block,
				// after the handle is attached above.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed parcel wrapper reachable until the Java constructor returns,
				// so it cannot be collected while the call still uses its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetBusLine, null until the runtime first asks for the handler and
		/// reused after that. The check and assignment are not locked, so concurrent first calls
		/// may each build a delegate and the last write stays.
		/// </summary>
		static Delegate cb_getBusLine;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetGetBusLineHandler ()
		{
			if (cb_getBusLine == null)
				cb_getBusLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLine);
			return cb_getBusLine;
		}

		[System.Obsolete]
		static IntPtr n_GetBusLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BusLine);
		}
#pragma warning restore 0169

		static Delegate cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler ()
		{
			if (cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ == null)
				cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_);
			return cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
		}

		[System.Obsolete]
		static void n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteBusLineItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLine = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java field through getBusLine and setBusLine, and carries an
		/// Obsolete marker with the message "deprecated".
		/// </summary>
		[System.Obsolete ("deprecated")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusLineItem BusLine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getBusLine' and count(parameter)=0]"
			[Register ("getBusLine", "()Lcom/amap/api/services/route/RouteBusLineItem;", "GetGetBusLineHandler")]
			get {
				// A virtual call on the Java object returns a local reference. GetObject takes it
				// over with TransferLocalRef and yields the managed wrapper for that Java object.
				const string __id = "getBusLine.()Lcom/amap/api/services/route/RouteBusLineItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setBusLine' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteBusLineItem']]"
			[Register ("setBusLine", "(Lcom/amap/api/services/route/RouteBusLineItem;)V", "GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler")]
			set {
				const string __id = "setBusLine.(Lcom/amap/api/services/route/RouteBusLineItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so the Java setter receives null.
					// KeepAlive in finally holds value until the Java call has returned.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetBusLines, following the same pattern as the single-object
		/// accessors.
		/// </summary>
		static Delegate cb_getBusLines;
#pragma warning disable 0169
		static Delegate GetGetBusLinesHandler ()
		{
			if (cb_getBusLines == null)
				cb_getBusLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLines);
			return cb_getBusLines;
		}

		static IntPtr n_GetBusLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.ToLocalJniHandle (__this.BusLines);
		}
#pragma warning restore 0169

		static Delegate cb_setBusLines_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBusLines_Ljava_util_List_Handler ()
		{
			if (cb_setBusLines_Ljava_util_List_ == null)
				cb_setBusLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLines_Ljava_util_List_);
			return cb_setBusLines_Ljava_util_List_;
		}

		static void n_SetBusLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> p0 = JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLines = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bus lines of this step, exchanged with Java as a java.util.List rather than a single
		/// object. Both directions therefore go through JavaList conversion instead of plain handle
		/// passing.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> BusLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getBusLines' and count(parameter)=0]"
			[Register ("getBusLines", "()Ljava/util/List;", "GetGetBusLinesHandler")]
			get {
				const string __id = "getBusLines.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List handle as an IList of RouteBusLineItem.
					// TransferLocalRef gives the local reference to that wrapper.
					return JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setBusLines' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setBusLines", "(Ljava/util/List;)V", "GetSetBusLines_Ljava_util_List_Handler")]
			set {
				const string __id = "setBusLines.(Ljava/util/List;)V";
				// Converted before the try block because it creates a local reference. That
				// reference must be released in finally whether or not the Java call throws.
				var native_value = JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary list reference created above. The object setters pass
					// value's own handle and have nothing to delete, but this setter owns a
					// reference it made.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetEntrance.
		/// </summary>
		static Delegate cb_getEntrance;
#pragma warning disable 0169
		static Delegate GetGetEntranceHandler ()
		{
			if (cb_getEntrance == null)
				cb_getEntrance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEntrance);
			return cb_getEntrance;
		}

		static IntPtr n_GetEntrance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Entrance);
		}
#pragma warning restore 0169

		static Delegate cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
#pragma warning disable 0169
		static Delegate GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setEntrance_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setEntrance_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEntrance_Lcom_amap_api_services_route_Doorway_);
			return cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetEntrance_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Entrance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getEntrance and setEntrance. It uses the Doorway type, as Exit does,
		/// and the same single-object marshaling as BusLine.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Entrance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getEntrance' and count(parameter)=0]"
			[Register ("getEntrance", "()Lcom/amap/api/services/route/Doorway;", "GetGetEntranceHandler")]
			get {
				const string __id = "getEntrance.()Lcom/amap/api/services/route/Doorway;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is taken over by the Doorway wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setEntrance' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.Doorway']]"
			[Register ("setEntrance", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				const string __id = "setEntrance.(Lcom/amap/api/services/route/Doorway;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, and value is kept alive until the Java call
					// ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetExit.
		/// </summary>
		static Delegate cb_getExit;
#pragma warning disable 0169
		static Delegate GetGetExitHandler ()
		{
			if (cb_getExit == null)
				cb_getExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExit);
			return cb_getExit;
		}

		static IntPtr n_GetExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Exit);
		}
#pragma warning restore 0169

		static Delegate cb_setExit_Lcom_amap_api_services_route_Doorway_;
#pragma warning disable 0169
		static Delegate GetSetExit_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setExit_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setExit_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExit_Lcom_amap_api_services_route_Doorway_);
			return cb_setExit_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetExit_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getExit and setExit with Doorway values, using the same ownership rules
		/// as Entrance.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Exit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getExit' and count(parameter)=0]"
			[Register ("getExit", "()Lcom/amap/api/services/route/Doorway;", "GetGetExitHandler")]
			get {
				const string __id = "getExit.()Lcom/amap/api/services/route/Doorway;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setExit' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.Doorway']]"
			[Register ("setExit", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetExit_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				const string __id = "setExit.(Lcom/amap/api/services/route/Doorway;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle; KeepAlive below holds value until the Java call
					// returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetRailway.
		/// </summary>
		static Delegate cb_getRailway;
#pragma warning disable 0169
		static Delegate GetGetRailwayHandler ()
		{
			if (cb_getRailway == null)
				cb_getRailway = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRailway);
			return cb_getRailway;
		}

		static IntPtr n_GetRailway (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Railway);
		}
#pragma warning restore 0169

		static Delegate cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_;
#pragma warning disable 0169
		static Delegate GetSetRailway_Lcom_amap_api_services_route_RouteRailwayItem_Handler ()
		{
			if (cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_ == null)
				cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRailway_Lcom_amap_api_services_route_RouteRailwayItem_);
			return cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_;
		}

		static void n_SetRailway_Lcom_amap_api_services_route_RouteRailwayItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteRailwayItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Railway = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getRailway and setRailway. It marshals a RouteRailwayItem the same way
		/// the other single-object properties do.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteRailwayItem Railway {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getRailway' and count(parameter)=0]"
			[Register ("getRailway", "()Lcom/amap/api/services/route/RouteRailwayItem;", "GetGetRailwayHandler")]
			get {
				const string __id = "getRailway.()Lcom/amap/api/services/route/RouteRailwayItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setRailway' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteRailwayItem']]"
			[Register ("setRailway", "(Lcom/amap/api/services/route/RouteRailwayItem;)V", "GetSetRailway_Lcom_amap_api_services_route_RouteRailwayItem_Handler")]
			set {
				const string __id = "setRailway.(Lcom/amap/api/services/route/RouteRailwayItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle; value stays reachable until the Java setter
					// returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetTaxi.
		/// </summary>
		static Delegate cb_getTaxi;
#pragma warning disable 0169
		static Delegate GetGetTaxiHandler ()
		{
			if (cb_getTaxi == null)
				cb_getTaxi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaxi);
			return cb_getTaxi;
		}

		static IntPtr n_GetTaxi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Taxi);
		}
#pragma warning restore 0169

		static Delegate cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_;
#pragma warning disable 0169
		static Delegate GetSetTaxi_Lcom_amap_api_services_route_TaxiItem_Handler ()
		{
			if (cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_ == null)
				cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaxi_Lcom_amap_api_services_route_TaxiItem_);
			return cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_;
		}

		static void n_SetTaxi_Lcom_amap_api_services_route_TaxiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.TaxiItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Taxi = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getTaxi and setTaxi with a TaxiItem value.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.TaxiItem Taxi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getTaxi' and count(parameter)=0]"
			[Register ("getTaxi", "()Lcom/amap/api/services/route/TaxiItem;", "GetGetTaxiHandler")]
			get {
				const string __id = "getTaxi.()Lcom/amap/api/services/route/TaxiItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setTaxi' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.TaxiItem']]"
			[Register ("setTaxi", "(Lcom/amap/api/services/route/TaxiItem;)V", "GetSetTaxi_Lcom_amap_api_services_route_TaxiItem_Handler")]
			set {
				const string __id = "setTaxi.(Lcom/amap/api/services/route/TaxiItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle; value is kept alive through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_GetWalk.
		/// </summary>
		static Delegate cb_getWalk;
#pragma warning disable 0169
		static Delegate GetGetWalkHandler ()
		{
			if (cb_getWalk == null)
				cb_getWalk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWalk);
			return cb_getWalk;
		}

		static IntPtr n_GetWalk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Walk);
		}
#pragma warning restore 0169

		static Delegate cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
#pragma warning disable 0169
		static Delegate GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler ()
		{
			if (cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ == null)
				cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_);
			return cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
		}

		static void n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Walk = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getWalk and setWalk with a RouteBusWalkItem value.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusWalkItem Walk {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getWalk' and count(parameter)=0]"
			[Register ("getWalk", "()Lcom/amap/api/services/route/RouteBusWalkItem;", "GetGetWalkHandler")]
			get {
				const string __id = "getWalk.()Lcom/amap/api/services/route/RouteBusWalkItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setWalk' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteBusWalkItem']]"
			[Register ("setWalk", "(Lcom/amap/api/services/route/RouteBusWalkItem;)V", "GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler")]
			set {
				const string __id = "setWalk.(Lcom/amap/api/services/route/RouteBusWalkItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle; value is kept alive through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_DescribeContents, cast to the int-returning marshal shape
		/// instead of the object-returning one.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls Java describeContents virtually and returns its int unchanged. It is part of
			// the IParcelable contract, together with WriteToParcel and Creator.
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate cache for n_WriteToParcel_Landroid_os_Parcel_I, which takes both an object
		/// and an int argument.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java int is cast straight to ParcelableWriteFlags. Bits the enum does not name
			// pass through unchanged, because an enum cast keeps the underlying value.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Flags go back to Java as their underlying int, the reverse of the cast in
				// n_WriteToParcel; for example, a flag value of 1 arrives as int 1.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java write finishes, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
