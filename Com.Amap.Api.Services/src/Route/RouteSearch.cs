/*
 * Exposes a Java route-search object to managed code through JNI, and lets Java reach managed
 * overrides of its methods. Each Java method gets a public virtual wrapper, which packs its
 * argument handle into a stack-allocated JNI argument array and invokes the Java method by its
 * name-and-signature string. It also gets a static n_ callback with a lazily cached delegate,
 * which the registration attribute names by its getter. Synchronous calculate methods return a
 * wrapped result object, and the Asyn variants return nothing. Every call resolves through the one
 * static _members table, and the constants are plain copies of Java int and string values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	/// <java-name>
	/// com/amap/api/services/route/RouteSearch
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch", DoNotGenerateAcw=true)]
	public partial class RouteSearch : global::Java.Lang.Object {

		/// <java-name>
		/// BUS_COMFORTABLE
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_COMFORTABLE")]
		public const int BusComfortable = 4;

		/// <java-name>
		/// BUS_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_DEFAULT")]
		public const int BusDefault = 0;

		/// <java-name>
		/// BUS_LEASE_CHANGE
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_LEASE_CHANGE")]
		public const int BusLeaseChange = 2;

		/// <java-name>
		/// BUS_LEASE_WALK
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_LEASE_WALK")]
		public const int BusLeaseWalk = 3;

		/// <java-name>
		/// BUS_NO_SUBWAY
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_NO_SUBWAY")]
		public const int BusNoSubway = 5;

		/// <java-name>
		/// BUS_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("BUS_SAVE_MONEY")]
		public const int BusSaveMoney = 1;

		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_CHOICE_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_AVOID_CONGESTION_CHOICE_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionChoiceHighway = 9;

		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_FASTEST_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_AVOID_CONGESTION_FASTEST_SAVE_MONEY")]
		public const int DriveingPlanAvoidCongestionFastestSaveMoney = 11;

		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionNoHighway = 4;

		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY")]
		public const int DriveingPlanAvoidCongestionSaveMoney = 6;

		/// <java-name>
		/// DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_AVOID_CONGESTION_SAVE_MONEY_NO_HIGHWAY")]
		public const int DriveingPlanAvoidCongestionSaveMoneyNoHighway = 7;

		/// <java-name>
		/// DRIVEING_PLAN_CHOICE_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_CHOICE_HIGHWAY")]
		public const int DriveingPlanChoiceHighway = 8;

		/// <java-name>
		/// DRIVEING_PLAN_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_DEFAULT")]
		public const int DriveingPlanDefault = 1;

		/// <java-name>
		/// DRIVEING_PLAN_FASTEST_SHORTEST
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_FASTEST_SHORTEST")]
		public const int DriveingPlanFastestShortest = 10;

		/// <java-name>
		/// DRIVEING_PLAN_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_NO_HIGHWAY")]
		public const int DriveingPlanNoHighway = 2;

		/// <java-name>
		/// DRIVEING_PLAN_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_SAVE_MONEY")]
		public const int DriveingPlanSaveMoney = 3;

		/// <java-name>
		/// DRIVEING_PLAN_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVEING_PLAN_SAVE_MONEY_NO_HIGHWAY")]
		public const int DriveingPlanSaveMoneyNoHighway = 5;

		/// <java-name>
		/// DRIVING_EXCLUDE_FERRY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_EXCLUDE_FERRY")]
		public const string DrivingExcludeFerry = "ferry";

		/// <java-name>
		/// DRIVING_EXCLUDE_MOTORWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_EXCLUDE_MOTORWAY")]
		public const string DrivingExcludeMotorway = "motorway";

		/// <java-name>
		/// DRIVING_EXCLUDE_TOLL
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_EXCLUDE_TOLL")]
		public const string DrivingExcludeToll = "toll";

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_AVOID_CONGESTION")]
		public const int DrivingMultiChoiceAvoidCongestion = 12;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int DrivingMultiChoiceAvoidCongestionNoHighway = 15;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_NO_HIGHWAY_SAVE_MONEY")]
		public const int DrivingMultiChoiceAvoidCongestionNoHighwaySaveMoney = 18;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_AVOID_CONGESTION_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_AVOID_CONGESTION_SAVE_MONEY")]
		public const int DrivingMultiChoiceAvoidCongestionSaveMoney = 17;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_HIGHWAY")]
		public const int DrivingMultiChoiceHighway = 19;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_HIGHWAY_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_HIGHWAY_AVOID_CONGESTION")]
		public const int DrivingMultiChoiceHighwayAvoidCongestion = 20;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_NO_HIGHWAY")]
		public const int DrivingMultiChoiceNoHighway = 13;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_SAVE_MONEY")]
		public const int DrivingMultiChoiceSaveMoney = 14;

		/// <java-name>
		/// DRIVING_MULTI_CHOICE_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_CHOICE_SAVE_MONEY_NO_HIGHWAY")]
		public const int DrivingMultiChoiceSaveMoneyNoHighway = 16;

		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SAVE_MONEY_SHORTEST
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_STRATEGY_FASTEST_SAVE_MONEY_SHORTEST")]
		public const int DrivingMultiStrategyFastestSaveMoneyShortest = 5;

		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST")]
		public const int DrivingMultiStrategyFastestShortest = 11;

		/// <java-name>
		/// DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_MULTI_STRATEGY_FASTEST_SHORTEST_AVOID_CONGESTION")]
		public const int DrivingMultiStrategyFastestShortestAvoidCongestion = 10;

		/// <java-name>
		/// DRIVING_NORMAL_CAR
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_NORMAL_CAR")]
		public const int DrivingNormalCar = 0;

		/// <java-name>
		/// DRIVING_PLUGIN_HYBRID_CAR
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_PLUGIN_HYBRID_CAR")]
		public const int DrivingPluginHybridCar = 2;

		/// <java-name>
		/// DRIVING_PURE_ELECTRIC_VEHICLE
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_PURE_ELECTRIC_VEHICLE")]
		public const int DrivingPureElectricVehicle = 1;

		/// <java-name>
		/// DRIVING_SINGLE_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_AVOID_CONGESTION")]
		public const int DrivingSingleAvoidCongestion = 4;

		/// <java-name>
		/// DRIVING_SINGLE_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_DEFAULT")]
		public const int DrivingSingleDefault = 0;

		/// <java-name>
		/// DRIVING_SINGLE_NO_EXPRESSWAYS
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_NO_EXPRESSWAYS")]
		public const int DrivingSingleNoExpressways = 3;

		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_NO_HIGHWAY")]
		public const int DrivingSingleNoHighway = 6;

		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY")]
		public const int DrivingSingleNoHighwaySaveMoney = 7;

		/// <java-name>
		/// DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_NO_HIGHWAY_SAVE_MONEY_AVOID_CONGESTION")]
		public const int DrivingSingleNoHighwaySaveMoneyAvoidCongestion = 9;

		/// <java-name>
		/// DRIVING_SINGLE_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_SAVE_MONEY")]
		public const int DrivingSingleSaveMoney = 1;

		/// <java-name>
		/// DRIVING_SINGLE_SAVE_MONEY_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_SAVE_MONEY_AVOID_CONGESTION")]
		public const int DrivingSingleSaveMoneyAvoidCongestion = 8;

		/// <java-name>
		/// DRIVING_SINGLE_SHORTEST
		/// </java-name>
		[global::Android.Runtime.Register ("DRIVING_SINGLE_SHORTEST")]
		public const int DrivingSingleShortest = 2;

		/// <java-name>
		/// DrivingAvoidCongestion
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingAvoidCongestion"), global::System.Obsolete ("deprecated")]
		public const int DrivingAvoidCongestion = 4;

		/// <java-name>
		/// DrivingDefault
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingDefault"), global::System.Obsolete ("deprecated")]
		public const int DrivingDefault = 0;

		/// <java-name>
		/// DrivingMultiStrategy
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingMultiStrategy"), global::System.Obsolete ("deprecated")]
		public const int DrivingMultiStrategy = 5;

		/// <java-name>
		/// DrivingNoExpressways
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingNoExpressways"), global::System.Obsolete ("deprecated")]
		public const int DrivingNoExpressways = 3;

		/// <java-name>
		/// DrivingNoHighAvoidCongestionSaveMoney
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingNoHighAvoidCongestionSaveMoney"), global::System.Obsolete ("deprecated")]
		public const int DrivingNoHighAvoidCongestionSaveMoney = 9;

		/// <java-name>
		/// DrivingNoHighWay
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingNoHighWay"), global::System.Obsolete ("deprecated")]
		public const int DrivingNoHighWay = 6;

		/// <java-name>
		/// DrivingNoHighWaySaveMoney
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingNoHighWaySaveMoney"), global::System.Obsolete ("deprecated")]
		public const int DrivingNoHighWaySaveMoney = 7;

		/// <java-name>
		/// DrivingSaveMoney
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingSaveMoney"), global::System.Obsolete ("deprecated")]
		public const int DrivingSaveMoney = 1;

		/// <java-name>
		/// DrivingSaveMoneyAvoidCongestion
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingSaveMoneyAvoidCongestion"), global::System.Obsolete ("deprecated")]
		public const int DrivingSaveMoneyAvoidCongestion = 8;

		/// <java-name>
		/// DrivingShortDistance
		/// </java-name>
		[global::Android.Runtime.Register ("DrivingShortDistance"), global::System.Obsolete ("deprecated")]
		public const int DrivingShortDistance = 2;

		/// <java-name>
		/// EXTENSIONS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("EXTENSIONS_ALL")]
		public const string ExtensionsAll = "all";

		/// <java-name>
		/// EXTENSIONS_BASE
		/// </java-name>
		[global::Android.Runtime.Register ("EXTENSIONS_BASE")]
		public const string ExtensionsBase = "base";

		/// <java-name>
		/// RIDING_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("RIDING_DEFAULT"), global::System.Obsolete ("deprecated")]
		public const int RidingDefault = 0;

		/// <java-name>
		/// RIDING_FAST
		/// </java-name>
		[global::Android.Runtime.Register ("RIDING_FAST"), global::System.Obsolete ("deprecated")]
		public const int RidingFast = 2;

		/// <java-name>
		/// RIDING_RECOMMEND
		/// </java-name>
		[global::Android.Runtime.Register ("RIDING_RECOMMEND"), global::System.Obsolete ("deprecated")]
		public const int RidingRecommend = 1;

		/// <java-name>
		/// TRUCK_AVOID_CONGESTION
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_AVOID_CONGESTION")]
		public const int TruckAvoidCongestion = 1;

		/// <java-name>
		/// TRUCK_AVOID_CONGESTION_CHOICE_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_AVOID_CONGESTION_CHOICE_HIGHWAY")]
		public const int TruckAvoidCongestionChoiceHighway = 9;

		/// <java-name>
		/// TRUCK_AVOID_CONGESTION_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_AVOID_CONGESTION_NO_HIGHWAY")]
		public const int TruckAvoidCongestionNoHighway = 4;

		/// <java-name>
		/// TRUCK_AVOID_CONGESTION__SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_AVOID_CONGESTION__SAVE_MONEY")]
		public const int TruckAvoidCongestionSaveMoney = 6;

		/// <java-name>
		/// TRUCK_AVOID_CONGESTION__SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_AVOID_CONGESTION__SAVE_MONEY_NO_HIGHWAY")]
		public const int TruckAvoidCongestionSaveMoneyNoHighway = 7;

		/// <java-name>
		/// TRUCK_CHOICE_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_CHOICE_HIGHWAY")]
		public const int TruckChoiceHighway = 8;

		/// <java-name>
		/// TRUCK_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_NO_HIGHWAY")]
		public const int TruckNoHighway = 2;

		/// <java-name>
		/// TRUCK_SAVE_MONEY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SAVE_MONEY")]
		public const int TruckSaveMoney = 3;

		/// <java-name>
		/// TRUCK_SAVE_MONEY_NO_HIGHWAY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SAVE_MONEY_NO_HIGHWAY")]
		public const int TruckSaveMoneyNoHighway = 5;

		/// <java-name>
		/// TRUCK_SIZE_HEAVY
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SIZE_HEAVY")]
		public const int TruckSizeHeavy = 4;

		/// <java-name>
		/// TRUCK_SIZE_LIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SIZE_LIGHT")]
		public const int TruckSizeLight = 2;

		/// <java-name>
		/// TRUCK_SIZE_MEDIUM
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SIZE_MEDIUM")]
		public const int TruckSizeMedium = 3;

		/// <java-name>
		/// TRUCK_SIZE_MINI
		/// </java-name>
		[global::Android.Runtime.Register ("TRUCK_SIZE_MINI")]
		public const int TruckSizeMini = 1;

		/// <java-name>
		/// WALK_DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("WALK_DEFAULT"), global::System.Obsolete ("deprecated")]
		public const int WalkDefault = 0;

		/// <java-name>
		/// WALK_MULTI_PATH
		/// </java-name>
		[global::Android.Runtime.Register ("WALK_MULTI_PATH"), global::System.Obsolete ("deprecated")]
		public const int WalkMultiPath = 1;

		/// <java-name>
		/// WalkMultipath
		/// </java-name>
		[global::Android.Runtime.Register ("WalkMultipath"), global::System.Obsolete ("deprecated")]
		public const int WalkMultipath = 1;

		/// <summary>
		/// Static slots for callback delegates, each named after a Java method and its parameter
		/// type. They take the same form as the per-method delegate fields further down, which
		/// their handler getters fill on first use.
		/// </summary>
		static Delegate cb_calculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
		static Delegate cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
		static Delegate cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
		static Delegate cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
		static Delegate cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
		static Delegate cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;

		/// <summary>
		/// One weak reference per listener-setter method. Because these are WeakReference objects,
		/// holding one here does not by itself keep its target from being collected.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnRoutePlanSearchListener;
		global::System.WeakReference weak_implementor_SetOnTruckRouteSearchListener;
		global::System.WeakReference weak_implementor_SetRouteSearchListener;

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name and to the managed RouteSearch
		/// type. The constructor and every method wrapper look up Java members through this table,
		/// so the class name string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch", typeof (RouteSearch));

        /// <summary>
        /// Returns the raw JNI class handle held by the shared member table. It is declared with
        /// new, so it hides the base member of the same name rather than overriding it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so inherited
		/// operations resolve methods against this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base runtime this class's JNI handle as its threshold class. The runtime uses
		/// it alongside ThresholdType when deciding how to treat an instance whose runtime type
		/// differs from the bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type registered in _members, the counterpart of ThresholdClass, so the
		/// runtime can compare it against the actual runtime type of an instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java object handle without making any JNI call. The transfer argument
		/// decides whether this wrapper takes ownership of the passed reference or leaves it to the
		/// caller.
		/// </summary>
		protected RouteSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from an Android Context. The base call starts with a zero
		/// handle and no ownership transfer, so no Java object exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RouteSearch (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// By the time the base constructor returns, a Java instance may already be attached to
			// this wrapper. Building another would leave the first unreferenced by this object, so
			// construction stops here in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single-slot argument array is enough for the one Context parameter. It lives
				// on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null. The cast to
				// Java.Lang.Object is only there to read its Handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type, not just RouteSearch, so that creation can account for
				// a managed subclass being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Takes ownership of the local reference returned by creation. It must run before
				// FinishCreateInstance, which completes construction on the instance now bound to
				// this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls are done, so its handle
				// stays valid while Java reads it. Because it sits in finally, this also holds
				// when creation throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to call back into CalculateBusRoute. It is null until
		/// the getter below first runs.
		/// </summary>
		static Delegate cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// The registration attribute on CalculateBusRoute names this getter, and the runtime calls
		/// it when binding native methods. It builds the delegate at most once per null check and
		/// afterwards returns the cached instance.
		/// </summary>
		static Delegate GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			// Casting to the marshal delegate type fixes the native shape: environment, this and
			// one argument in, one reference out, matching the n_ method below.
			if (cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_calculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Entry point when Java calls calculateBusRoute on an object backed by this managed class.
		/// It turns the raw handles back into managed wrappers and calls the virtual method, so a
		/// managed override runs instead of the Java body.
		/// </summary>
		static IntPtr n_CalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because Java still owns these references for the duration of the call.
			// The wrappers must not release them.
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a fresh local reference for Java to own. A null
			// result becomes a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateBusRoute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java name, its JNI signature and the handler getter. If any of
		/// the three strings stops matching, the Java-to-managed binding for this method no longer
		/// resolves.
		/// </summary>
		[global::Android.Runtime.Register ("calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", "GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.BusRouteResult CalculateBusRoute (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// The try/finally exists so that p0 stays alive through the JNI call, even if the call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is passed as a zero handle, so Java receives null; no check is done
				// here before the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The lookup key is the Java method name, a dot, then its full JNI signature.
				// Changing either part breaks the lookup against the Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateBusRoute.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference Java handed
				// back, so it is released with the wrapper. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the query wrapper from being finalized while Java may still be using its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the void bus callback. It is filled only when its getter runs and
		/// otherwise stays null.
		/// </summary>
		static Delegate cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the bus getter above, but with a marshal type that returns nothing,
		/// because calculateBusRouteAsyn is void in Java.
		/// </summary>
		static Delegate GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			if (cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_calculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		/// <summary>
		/// Java-side entry for calculateBusRouteAsyn. It rebuilds the managed instance and query,
		/// then dispatches to the virtual method, so an override in a managed subclass is what
		/// actually runs.
		/// </summary>
		static void n_CalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java here; any outcome of the request is not carried back
			// through this call.
			__this.CalculateBusRouteAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature ends in V, which matches the void return. It must stay consistent with
		/// the void marshal delegate chosen in the getter.
		/// </summary>
		[global::Android.Runtime.Register ("calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
		public virtual unsafe void CalculateBusRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery p0)
		{
			// Same argument packing as the synchronous bus call. The only difference is that no
			// result is read back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// InvokeVirtualVoidMethod is used because the Java method returns void. Using an
				// object-returning invoke here would mismatch the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateBusRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", this, __args);
			} finally {
				// Keeps the query wrapper reachable until the void call has returned to managed
				// code.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the drive-plan callback, filled on first request by the getter below.
		/// </summary>
		static Delegate cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// The getter named by CalculateDrivePlan's registration attribute. It uses the
		/// reference-returning marshal shape because calculateDrivePlan returns a result object.
		/// </summary>
		static Delegate GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler ()
		{
			if (cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ == null)
				cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_);
			return cb_calculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		}

		/// <summary>
		/// Called from Java when calculateDrivePlan runs on a managed-backed instance. It maps the
		/// handles to wrappers and forwards to the virtual managed method.
		/// </summary>
		static IntPtr n_CalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The query wrapper is looked up with DoNotTransfer, so the reference Java passed in
			// remains Java's to release.
			global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null managed result comes back to Java as null, because ToLocalJniHandle turns it
			// into a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDrivePlan (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature here returns a drive-plan result type, different from the drive-route
		/// result further down. The name, signature and getter must match exactly for callbacks to
		/// bind.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDrivePlan", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;", "GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.DriveRoutePlanResult CalculateDrivePlan (global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0)
		{
			// Wraps the call so the argument is kept alive until Java has finished with it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query becomes a Java null argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Looks up calculateDrivePlan by name plus signature on the shared member table
				// and invokes it as a virtual Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateDrivePlan.(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;", this, __args);
				// Wraps the returned local reference and takes ownership of it, so it is freed
				// with the wrapper rather than leaking. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception alike, so the query cannot be collected while
				// the JNI call uses its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the void drive-plan callback.
		/// </summary>
		static Delegate cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the void-shaped delegate the first time this getter runs, and returns
		/// the cached one on later calls.
		/// </summary>
		static Delegate GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler ()
		{
			if (cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ == null)
				cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_);
			return cb_calculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		}

		/// <summary>
		/// Bridges Java's calculateDrivePlanAsyn into the managed virtual method, so subclasses can
		/// intercept it.
		/// </summary>
		static void n_CalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method is void, so no handle is produced for Java.
			__this.CalculateDrivePlanAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in V, so this pairs with the void marshal delegate and with
		/// InvokeVirtualVoidMethod below.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDrivePlanAsyn", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", "GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler")]
		public virtual unsafe void CalculateDrivePlanAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery p0)
		{
			// Same argument packing as the synchronous drive-plan call, but no result is wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The key string must match calculateDrivePlanAsyn's Java name and signature, or
				// the method cannot be resolved.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateDrivePlanAsyn.(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", this, __args);
			} finally {
				// Keeps the query alive across the void JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the drive-route callback, empty until its getter first runs.
		/// </summary>
		static Delegate cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// The registration attribute on CalculateDriveRoute names this getter. It caches a
		/// reference-returning delegate because the Java method returns an object.
		/// </summary>
		static Delegate GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_calculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Entry point for Java calls to calculateDriveRoute. It resolves the managed instance and
		/// query from handles and calls the virtual method.
		/// </summary>
		static IntPtr n_CalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The this handle is borrowed, not owned, so DoNotTransfer keeps the runtime from
			// releasing Java's reference.
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference owned by Java, and null
			// maps to a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDriveRoute (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds CalculateDriveRoute to Java's calculateDriveRoute, which returns a drive-route
		/// result. The name, signature and getter strings must match exactly for callbacks to bind.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", "GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.DriveRouteResult CalculateDriveRoute (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// The try/finally keeps the query reachable until the call completes or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Invokes the Java method virtually, using the name-dot-signature key on the
				// shared member table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateDriveRoute.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", this, __args);
				// Takes ownership of the returned local reference in the wrapper, and a zero
				// handle returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the query wrapper from being collected mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the void drive-route callback.
		/// </summary>
		static Delegate cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the void-shaped delegate once and then returns the cached instance. It matches
		/// the n_ method below, which takes three handles and returns nothing.
		/// </summary>
		static Delegate GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
		{
			if (cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
				cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
			return cb_calculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
		}

		/// <summary>
		/// Bridges Java's calculateDriveRouteAsyn into the managed virtual method, so a managed
		/// override is what Java ends up running.
		/// </summary>
		static void n_CalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RouteSearch __this = global::Java.Lang.Object.GetObject<RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// No value is returned, matching the void Java signature.
			__this.CalculateDriveRouteAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The V in the signature marks a void return. It must stay in step with the void marshal
		/// delegate and the void invoke.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
		public virtual unsafe void CalculateDriveRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0)
		{
			// Same packing as the synchronous drive-route call, with no result to read.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Calls Java's calculateDriveRouteAsyn virtually by its name-and-signature key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calculateDriveRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", this, __args);
			} finally {
				// Keeps the query reachable until the JNI call has returned, even if it throws.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
