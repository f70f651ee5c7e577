/*
 * Exposes a Java route-distance search class, its nested query class and its listener interface to
 * .NET by forwarding each managed call through JNI to the matching Java method. Each wrapper finds
 * its Java methods by signature string in a per-class JniPeerMembers table, passes arguments as
 * JNI handles, and wraps returned handles as managed peers. A DistanceSearch is built around an
 * Android Context. CalculateRouteDistance takes a DistanceQuery, whose origins, destination, type
 * and other settings are set through properties that call Java setters, and returns a
 * DistanceResult; CalculateRouteDistanceAsyn returns nothing. The static n_ methods and their
 * lazily cached delegates form the reverse path, from Java into managed overrides.
 * IOnDistanceSearchInvoker lets a Java-side listener object be used through the managed
 * IOnDistanceSearch interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DistanceSearch", DoNotGenerateAcw=true)]
	public class DistanceSearch : global::Java.Lang.Object {


		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every Java call below looks up its
		/// method through this table by signature string, so a wrong signature string only shows up
		/// when that call runs.
		/// </summary>
		static  readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DistanceSearch", typeof (DistanceSearch));

		/// <summary>
		/// JNI handle of the bound Java class, read from _members. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's peer table instead of the base
		/// one, so instance calls resolve against the bound Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer value says
		/// whether the wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected DistanceSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/constructor[@name='DistanceSearch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DistanceSearch (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a zero handle, so Handle is normally still zero here.
			// If it is already set, a Java peer is already attached to this object, and creating a
			// second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, holding the Context's handle; a null Context
				// reaches Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance receives GetType(), so a managed subclass gets an instance
				// of its own Java type rather than the bound class. SetHandle then makes this
				// object the owner of the returned local reference, and only after that does
				// FinishCreateInstance run the Java constructor with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper, and so its handle, from being collected before the
				// JNI calls that read that handle have returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call calculateRouteDistance on a managed subclass. The
		/// handler below creates it on first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_calculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_;
		#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/method[@name='calculateRouteDistance' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.DistanceSearch.DistanceQuery']]"
		[Register ("calculateRouteDistance", "(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)Lcom/amap/api/services/route/DistanceResult;", "GetCalculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.DistanceResult CalculateRouteDistance (global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery p0)
		{
			// Calls the Java method virtually with the query's handle, where a null query becomes
			// a Java null. The returned local reference is wrapped as a DistanceResult that takes
			// ownership of it; a zero handle from Java gives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateRouteDistance.(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)Lcom/amap/api/services/route/DistanceResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// This handler is named in the Register attribute above, and the runtime calls it when a
		/// managed subclass overrides CalculateRouteDistance. The null check makes delegate
		/// creation lazy, so later registrations get the same delegate.
		/// </summary>
		static Delegate GetCalculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler ()
		{
			if (cb_calculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ == null)
				cb_calculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_);
			return cb_calculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_;
		}

		/// <summary>
		/// Entry point when Java calls calculateRouteDistance on a managed subclass. Both incoming
		/// handles belong to the Java caller, so they are wrapped with DoNotTransfer. The virtual
		/// managed method then runs, so any override answers, and its result goes back to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_CalculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DistanceSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.DistanceResult __ret = __this.CalculateRouteDistance (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Same lazy delegate cache as for the synchronous method, here for the asynchronous
		/// variant.
		/// </summary>
		static Delegate cb_calculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_;
		#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/method[@name='calculateRouteDistanceAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.DistanceSearch.DistanceQuery']]"
		[Register ("calculateRouteDistanceAsyn", "(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)V", "GetCalculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler")]
		public virtual unsafe void CalculateRouteDistanceAsyn (global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery p0)
		{
			// Forwards the query to the Java void method. Nothing is read back, so the caller gets
			// no result from this call itself.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateRouteDistanceAsyn.(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Creates the reverse-call delegate for the asynchronous method once and hands it to the
		/// runtime on every request.
		/// </summary>
		static Delegate GetCalculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler ()
		{
			if (cb_calculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ == null)
				cb_calculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_);
			return cb_calculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_;
		}

		/// <summary>
		/// Reverse path for the asynchronous call: it wraps both handles without taking ownership,
		/// then calls the virtual managed method so that an override runs.
		/// </summary>
		static void n_CalculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DistanceSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CalculateRouteDistanceAsyn (p0);
		}

		/// <summary>
		/// Lazily created delegate that lets Java set a listener on a managed subclass.
		/// </summary>
		static Delegate cb_setDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_;
		#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/method[@name='setDistanceSearchListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.DistanceSearch.OnDistanceSearchListener']]"
		[Register ("setDistanceSearchListener", "(Lcom/amap/api/services/route/DistanceSearch$OnDistanceSearchListener;)V", "GetSetDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_Handler")]
		public virtual unsafe void SetDistanceSearchListener (global::Com.Amap.Api.Services.Route.DistanceSearch.IOnDistanceSearch p0)
		{
			// The listener is cast to Java.Lang.Object to read its handle. An implementation that
			// does not derive from Java.Lang.Object therefore makes the cast throw
			// InvalidCastException, while null is sent to Java as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDistanceSearchListener.(Lcom/amap/api/services/route/DistanceSearch$OnDistanceSearchListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning restore 1591

		static Delegate GetSetDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_Handler ()
		{
			if (cb_setDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_ == null)
				cb_setDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_);
			return cb_setDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_;
		}

		/// <summary>
		/// Java's listener handle is wrapped as IOnDistanceSearch without taking ownership. For a
		/// listener implemented in Java, that wrapping goes through IOnDistanceSearchInvoker, named
		/// in the interface's Register attribute.
		/// </summary>
		static void n_SetDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DistanceSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.DistanceSearch.IOnDistanceSearch p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.IOnDistanceSearch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDistanceSearchListener (p0);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/field[@name='EXTENSIONS_ALL']"
		[Register ("EXTENSIONS_ALL")]
		public const string ExtensionsAll = (string) "all";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/field[@name='EXTENSIONS_BASE']"
		[Register ("EXTENSIONS_BASE")]
		public const string ExtensionsBase = (string) "base";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/field[@name='TYPE_DISTANCE']"
		[Register ("TYPE_DISTANCE")]
		public const int TypeDistance = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/field[@name='TYPE_DRIVING_DISTANCE']"
		[Register ("TYPE_DRIVING_DISTANCE")]
		public const int TypeDrivingDistance = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch']/field[@name='TYPE_WALK_DISTANCE']"
		[Register ("TYPE_WALK_DISTANCE")]
		public const int TypeWalkDistance = (int) 3;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/route/DistanceSearch$DistanceQuery", DoNotGenerateAcw=true)]
		public class DistanceQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Reads the Java static CREATOR field on every get and wraps the returned local
				// reference. Nothing is cached on the managed side.
				get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Peer table for the nested query class, kept apart from the outer table because every
			/// call here looks up methods on the nested Java class. DistanceQuery carries the
			/// inputs of a distance request and also exposes the Java Parcelable and clone members.
			/// </summary>
			static  readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DistanceSearch$DistanceQuery", typeof (DistanceQuery));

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
			/// Wrapping constructor for a Java query object that already exists, used by the
			/// runtime and by subclasses.
			/// </summary>
			protected DistanceQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/constructor[@name='DistanceSearch.DistanceQuery' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DistanceQuery ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: creation is skipped when a Java peer is
				// already attached.
				if (Handle != IntPtr.Zero)
					return;

				// There are no arguments, so null is passed for the argument block. The returned
				// local reference becomes this object's handle before FinishCreateInstance runs
				// the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/constructor[@name='DistanceSearch.DistanceQuery' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
			protected unsafe DistanceQuery (global::Android.OS.Parcel p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Rebuilds a query from a Parcel. This constructor is protected, so only
				// subclasses and the runtime reach it, and a null Parcel reaches Java as a null
				// reference.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// The Parcel handle is passed again to FinishCreateInstance, because that is
					// the step that actually runs the Java constructor with its argument.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cache of the delegate Java uses for getDestination when the property is overridden
			/// in a managed subclass.
			/// </summary>
			static Delegate cb_getDestination;
			#pragma warning disable 1591

			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint Destination {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='getDestination' and count(parameter)=0]"
				[Register ("getDestination", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetDestinationHandler")]
				get {
					// Each get makes a fresh JNI call and wraps the returned LatLonPoint
					// reference. No copy is kept in managed code, so the value is whatever the
					// Java object currently holds.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDestination.()Lcom/amap/api/services/core/LatLonPoint;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint']]"
				[Register ("setDestination", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler")]
				set {
					// A null point is passed to Java as a null reference. The point's wrapper is
					// kept alive until setDestination has returned.
					try {
					    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					    _members.InstanceMethods.InvokeVirtualVoidMethod ("setDestination.(Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

#pragma warning restore 1591

			/// <summary>
			/// Creates the getDestination reverse delegate on first request and returns the cached
			/// one afterwards.
			/// </summary>
			static Delegate GetGetDestinationHandler ()
			{
				if (cb_getDestination == null)
					cb_getDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDestination);
				return cb_getDestination;
			}

			/// <summary>
			/// When Java calls getDestination on a managed subclass, this reads the managed
			/// property, so an overriding getter answers. The result is returned as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Core.LatLonPoint __ret = __this.Destination;
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			static Delegate cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 1591
			static Delegate GetSetDestination_Lcom_amap_api_services_core_LatLonPoint_Handler ()
			{
				if (cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ == null)
					cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_);
				return cb_setDestination_Lcom_amap_api_services_core_LatLonPoint_;
			}

			/// <summary>
			/// Wraps the incoming point without owning its reference and assigns it through the
			/// managed property, so an overriding setter runs.
			/// </summary>
			static void n_SetDestination_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Destination = p0;
			}
#pragma warning restore 1591

			static Delegate cb_getExtensions;
			#pragma warning disable 1591

			/// <summary>
			/// The Java extensions setting, passed as a string both ways. The outer class's
			/// ExtensionsAll and ExtensionsBase constants hold the string values "all" and "base".
			/// </summary>
			public virtual unsafe string Extensions {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='getExtensions' and count(parameter)=0]"
				[Register ("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
				get {
					// Converts the returned Java string to a .NET string. TransferLocalRef lets
					// that conversion release the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExtensions.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='setExtensions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setExtensions", "(Ljava/lang/String;)V", "GetSetExtensions_Ljava_lang_String_Handler")]
				set {
					// Builds a new Java string local reference from the .NET value. The finally
					// block deletes it after setExtensions returns, even on an exception, so
					// repeated sets do not pile up local references in the current JNI frame.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
					    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					    __args [0] = new JniArgumentValue (native_p0);
					    _members.InstanceMethods.InvokeVirtualVoidMethod ("setExtensions.(Ljava/lang/String;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

#pragma warning restore 1591

			static Delegate GetGetExtensionsHandler ()
			{
				if (cb_getExtensions == null)
					cb_getExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtensions);
				return cb_getExtensions;
			}

			/// <summary>
			/// Reverse getter: reads the managed property, so an override answers, and hands Java a
			/// new Java string built from the result.
			/// </summary>
			static IntPtr n_GetExtensions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string __ret = __this.Extensions;
				return JNIEnv.NewString (__ret);
			}

			static Delegate cb_setExtensions_Ljava_lang_String_;
#pragma warning disable 1591
			static Delegate GetSetExtensions_Ljava_lang_String_Handler ()
			{
				if (cb_setExtensions_Ljava_lang_String_ == null)
					cb_setExtensions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtensions_Ljava_lang_String_);
				return cb_setExtensions_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string without taking ownership, because the reference belongs to the
			/// calling Java frame, then assigns it through the managed setter.
			/// </summary>
			static void n_SetExtensions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Extensions = p0;
			}
#pragma warning restore 1591

			static Delegate cb_getMode;
			#pragma warning disable 1591

			/// <summary>
			/// Passed to and from Java as a plain int, so neither accessor creates or releases any
			/// JNI reference.
			/// </summary>
			public virtual unsafe int Mode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='getMode' and count(parameter)=0]"
				[Register ("getMode", "()I", "GetGetModeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getMode.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setMode", "(I)V", "GetSetMode_IHandler")]
				set {
				    // The value goes into the single argument slot unchanged, with no range check
				    // on the managed side.
				    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				    __args [0] = new JniArgumentValue (value);
				    _members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(I)V", this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetModeHandler ()
			{
				if (cb_getMode == null)
					cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMode);
				return cb_getMode;
			}

			/// <summary>
			/// Reverse getter for Mode, returning the managed property's int directly to Java.
			/// </summary>
			static int n_GetMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Mode;
				return __ret;
			}

			static Delegate cb_setMode_I;
#pragma warning disable 1591
			static Delegate GetSetMode_IHandler ()
			{
				if (cb_setMode_I == null)
					cb_setMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMode_I);
				return cb_setMode_I;
			}

			/// <summary>
			/// Reverse setter for Mode, assigning the int from Java through the managed property so
			/// an override runs.
			/// </summary>
			static void n_SetMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Mode = p0;
			}
#pragma warning restore 1591

			static Delegate cb_getOrigins;
			#pragma warning disable 1591

			/// <summary>
			/// The list of origin points. Its getter and setter convert between a .NET IList and a
			/// java.util.List.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> Origins {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='getOrigins' and count(parameter)=0]"
				[Register ("getOrigins", "()Ljava/util/List;", "GetGetOriginsHandler")]
				get {
					// Wraps the java.util.List returned by getOrigins in a JavaList, which takes
					// over the local reference. Reads and writes on the returned IList go through
					// JNI to that Java list object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOrigins.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='setOrigins' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
				[Register ("setOrigins", "(Ljava/util/List;)V", "GetSetOrigins_Ljava_util_List_Handler")]
				set {
					// Converts the managed list into a local JNI reference to a Java list and
					// passes it to setOrigins. The finally block deletes that reference and keeps
					// the managed list alive until the call is over.
					IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
					try {
					    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					    __args [0] = new JniArgumentValue (native_p0);
					    _members.InstanceMethods.InvokeVirtualVoidMethod ("setOrigins.(Ljava/util/List;)V", this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
						global::System.GC.KeepAlive (value);
					}
				}
			}

#pragma warning restore 1591

			static Delegate GetGetOriginsHandler ()
			{
				if (cb_getOrigins == null)
					cb_getOrigins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrigins);
				return cb_getOrigins;
			}

			/// <summary>
			/// Reverse getter: the managed property's list is handed to Java as a local reference
			/// to a Java list.
			/// </summary>
			static IntPtr n_GetOrigins (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> __ret = __this.Origins;
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__ret);
			}

			static Delegate cb_setOrigins_Ljava_util_List_;
#pragma warning disable 1591
			static Delegate GetSetOrigins_Ljava_util_List_Handler ()
			{
				if (cb_setOrigins_Ljava_util_List_ == null)
					cb_setOrigins_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrigins_Ljava_util_List_);
				return cb_setOrigins_Ljava_util_List_;
			}

			/// <summary>
			/// Wraps the Java list without owning its reference and assigns it through the managed
			/// property, so an override receives it as an IList.
			/// </summary>
			static void n_SetOrigins_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Origins = p0;
			}
#pragma warning restore 1591

			static Delegate cb_getType;
			#pragma warning disable 1591

			/// <summary>
			/// Forwarded as a plain int like Mode. Any int, such as the 0, 1 or 3 held by the outer
			/// class's Type constants, is passed straight to setType without a check here.
			/// </summary>
			public virtual unsafe int Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()I", "GetGetTypeHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setType", "(I)V", "GetSetType_IHandler")]
				set {
				    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				    __args [0] = new JniArgumentValue (value);
				    _members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(I)V", this, __args);
				}
			}

#pragma warning restore 1591

			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// Reverse getter for Type, returning the managed property's value to Java.
			/// </summary>
			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Type;
				return __ret;
			}

			static Delegate cb_setType_I;
#pragma warning disable 1591
			static Delegate GetSetType_IHandler ()
			{
				if (cb_setType_I == null)
					cb_setType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetType_I);
				return cb_setType_I;
			}

			/// <summary>
			/// Reverse setter for Type, routing Java's int through the managed property so an
			/// overriding setter runs.
			/// </summary>
			static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Type = p0;
			}
#pragma warning restore 1591

			/// <summary>
			/// Lazily created delegate for Java calls to addOrigins on a managed subclass.
			/// </summary>
			static Delegate cb_addOrigins_arrayLcom_amap_api_services_core_LatLonPoint_;
			#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='addOrigins' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.core.LatLonPoint...']]"
			[Register ("addOrigins", "([Lcom/amap/api/services/core/LatLonPoint;)V", "GetAddOrigins_arrayLcom_amap_api_services_core_LatLonPoint_Handler")]
			public virtual unsafe void AddOrigins (params global::Com.Amap.Api.Services.Core.LatLonPoint[] p0)
			{
				// Copies the params array into a new Java array, so AddOrigins(a, b) builds a
				// two-element Java array holding the handles of a and b.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("addOrigins.([Lcom/amap/api/services/core/LatLonPoint;)V", this, __args);
				} finally {
					// Runs in the finally block, so also after an exception. The Java array's
					// elements are first copied back into p0, so changes made on the Java side
					// show up in the caller's array, and the local array reference is then
					// deleted. Both steps run only for a non-null array.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning restore 1591

			static Delegate GetAddOrigins_arrayLcom_amap_api_services_core_LatLonPoint_Handler ()
			{
				if (cb_addOrigins_arrayLcom_amap_api_services_core_LatLonPoint_ == null)
					cb_addOrigins_arrayLcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOrigins_arrayLcom_amap_api_services_core_LatLonPoint_);
				return cb_addOrigins_arrayLcom_amap_api_services_core_LatLonPoint_;
			}

			/// <summary>
			/// Converts the Java array to a managed LatLonPoint array without owning its reference
			/// and runs the managed method.
			/// </summary>
			static void n_AddOrigins_arrayLcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Core.LatLonPoint[] p0 = (global::Com.Amap.Api.Services.Core.LatLonPoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Amap.Api.Services.Core.LatLonPoint));
				__this.AddOrigins (p0);
				// Copies the managed elements back into the Java array afterwards, so the Java
				// caller sees any changes an override made to them.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Delegate cache for Java calls to clone on a managed subclass.
			/// </summary>
			static Delegate cb_clone;
			#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='clone' and count(parameter)=0]"
			[Register ("clone", "()Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;", "GetCloneHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery Clone ()
			{
				// Returns the Java clone() result wrapped as a DistanceQuery that owns the
				// returned local reference. What gets duplicated is up to the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning restore 1591

			static Delegate GetCloneHandler ()
			{
				if (cb_clone == null)
					cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
				return cb_clone;
			}

			/// <summary>
			/// Reverse path for clone: runs the managed Clone, so an override answers, and returns
			/// its result to Java as a new local reference.
			/// </summary>
			static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __ret = __this.Clone ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			static Delegate cb_describeContents;
			#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				// The value comes straight from the Java describeContents method, with nothing
				// computed in managed code.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
			}

#pragma warning restore 1591

			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
				return cb_describeContents;
			}

			/// <summary>
			/// Reverse path for describeContents, returning the managed method's int to Java.
			/// </summary>
			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.DescribeContents ();
				return __ret;
			}

			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
			#pragma warning disable 1591

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.DistanceQuery']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				// Two argument slots: the Parcel's handle, or null, and the flags enum as its
				// underlying int. The Parcel wrapper is kept alive until writeToParcel returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((int) p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning restore 1591

			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Wraps the Parcel without owning its reference and casts Java's int back to
			/// ParcelableWriteFlags without checking it, so unknown bits pass through to the
			/// managed override.
			/// </summary>
			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.DistanceQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.OnDistanceSearchListener']"
		[Register ("com/amap/api/services/route/DistanceSearch$OnDistanceSearchListener", "", "Com.Amap.Api.Services.Route.DistanceSearch/IOnDistanceSearchInvoker")]
		public interface IOnDistanceSearch : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DistanceSearch.OnDistanceSearchListener']/method[@name='onDistanceSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.DistanceResult'] and parameter[2][@type='int']]"
			[Register ("onDistanceSearched", "(Lcom/amap/api/services/route/DistanceResult;I)V", "GetOnDistanceSearched_Lcom_amap_api_services_route_DistanceResult_IHandler:Com.Amap.Api.Services.Route.DistanceSearch/IOnDistanceSearchInvoker, Com.Amap.Api.Services")]
			void OnDistanceSearched (global::Com.Amap.Api.Services.Route.DistanceResult p0, int p1);

		}

		[global::Android.Runtime.Register ("com/amap/api/services/route/DistanceSearch$OnDistanceSearchListener", DoNotGenerateAcw=true)]
		internal class IOnDistanceSearchInvoker : global::Java.Lang.Object, IOnDistanceSearch {

			/// <summary>
			/// Peer table keyed to the listener interface's Java class. Its handle, java_class_ref,
			/// is what Validate checks incoming objects against.
			/// </summary>
			static  readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/DistanceSearch$OnDistanceSearchListener", typeof (IOnDistanceSearchInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, held per instance.
			/// It is used for method lookup and ThresholdClass, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class, not the interface class held in _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed listener for a handle. The transfer value decides whether the
			/// returned wrapper takes over the reference.
			/// </summary>
			public static IOnDistanceSearch GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDistanceSearch> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor's argument list, so an object that is not an
			/// instance of the listener interface throws InvalidCastException before any wrapper is
			/// built. The message names both the actual class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.route.DistanceSearch.OnDistanceSearchListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a repeated Dispose skips
			/// the delete. The base class then releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDistanceSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference. It is promoted to a global reference so
				// that it outlives the current JNI frame, and the local reference is deleted right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I;
			/// <summary>
			/// Method ID of onDistanceSearched on this object's class. It stays zero until the
			/// first call looks it up and is reused afterwards.
			/// </summary>
			IntPtr id_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I;
#pragma warning disable 1591

			public unsafe void OnDistanceSearched (global::Com.Amap.Api.Services.Route.DistanceResult p0, int p1)
			{
				// The lookup uses the object's own class rather than the interface. The call then
				// passes the result handle, with null sent as a Java null, and the int argument in
				// a two-slot JValue block.
				if (id_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I == IntPtr.Zero)
					id_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I = JNIEnv.GetMethodID (class_ref, "onDistanceSearched", "(Lcom/amap/api/services/route/DistanceResult;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle,  id_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I, __args);
			}
#pragma warning restore 1591

			/// <summary>
			/// This handler is named in the interface's Register attribute. The runtime uses it
			/// when a managed class implements IOnDistanceSearch and Java calls onDistanceSearched
			/// on it.
			/// </summary>
			static Delegate GetOnDistanceSearched_Lcom_amap_api_services_route_DistanceResult_IHandler ()
			{
				if (cb_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I == null)
					cb_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I);
				return cb_onDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I;
			}

			/// <summary>
			/// Wraps the Java this as the managed listener and the DistanceResult handle without
			/// owning either reference. Both arguments, with the int passed unchanged, go to the
			/// managed implementation.
			/// </summary>
			static void n_OnDistanceSearched_Lcom_amap_api_services_route_DistanceResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Route.DistanceSearch.IOnDistanceSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceSearch.IOnDistanceSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.DistanceResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DistanceResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDistanceSearched (p0, p1);
			}

		}

	}
}
