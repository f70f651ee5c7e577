/*
 * Binds a Java route-search object to C# for six kinds of route: bus, drive plan, drive, ride,
 * truck and walk. Each kind has a matching pair of methods, and both take the same nested
 * RouteSearch query type. The synchronous method returns that kind's result type, and the Asyn one
 * returns void. Three setters take three different nested listener types, and nothing in this
 * interface ties a given Asyn method to a given listener.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Route;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    /// <summary>
    /// The third Register argument names the invoker type that wraps a Java object implementing
    /// com/amap/api/services/interfaces/IRouteSearch when it crosses into C#.
    /// </summary>
    [Register("com/amap/api/services/interfaces/IRouteSearch", "", "Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker")]
    public interface IRouteSearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// JNI signature (L…RouteSearch$BusRouteQuery;)L…BusRouteResult; means one nested
        /// BusRouteQuery in and a BusRouteResult out; C# writes the nested type as
        /// RouteSearch.BusRouteQuery.
        /// </summary>
        [Register("calculateBusRoute", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)Lcom/amap/api/services/route/BusRouteResult;", "GetCalculateBusRoute_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.BusRouteResult CalculateBusRoute(RouteSearch.BusRouteQuery p0);

        /// <summary>
        /// Takes the same BusRouteQuery as CalculateBusRoute but ends in V, so no result object
        /// returns here.
        /// </summary>
        [Register("calculateBusRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetCalculateBusRouteAsyn_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateBusRouteAsyn(RouteSearch.BusRouteQuery p0);

        /// <summary>
        /// The plan variant takes a DrivePlanQuery and returns a DriveRoutePlanResult, a different
        /// pair of types from CalculateDriveRoute below.
        /// </summary>
        [Register("calculateDrivePlan", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)Lcom/amap/api/services/route/DriveRoutePlanResult;", "GetCalculateDrivePlan_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.DriveRoutePlanResult CalculateDrivePlan(RouteSearch.DrivePlanQuery p0);

        [Register("calculateDrivePlanAsyn", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", "GetCalculateDrivePlanAsyn_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateDrivePlanAsyn(RouteSearch.DrivePlanQuery p0);

        /// <summary>
        /// The route variant takes a DriveRouteQuery and returns a DriveRouteResult; its query type
        /// cannot be swapped with DrivePlanQuery.
        /// </summary>
        [Register("calculateDriveRoute", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)Lcom/amap/api/services/route/DriveRouteResult;", "GetCalculateDriveRoute_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.DriveRouteResult CalculateDriveRoute(RouteSearch.DriveRouteQuery p0);

        [Register("calculateDriveRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetCalculateDriveRouteAsyn_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateDriveRouteAsyn(RouteSearch.DriveRouteQuery p0);

        /// <summary>
        /// Takes a RideRouteQuery and returns a RideRouteResult; the Asyn twin below takes the same
        /// query.
        /// </summary>
        [Register("calculateRideRoute", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", "GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.RideRouteResult CalculateRideRoute(RouteSearch.RideRouteQuery p0);

        [Register("calculateRideRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateRideRouteAsyn(RouteSearch.RideRouteQuery p0);

        /// <summary>
        /// The result type name TruckRouteRestult appears identically in the JNI signature and the
        /// C# return type, and the two must match for the binding to resolve.
        /// </summary>
        [Register("calculateTruckRoute", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", "GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.TruckRouteRestult CalculateTruckRoute(RouteSearch.TruckRouteQuery p0);

        [Register("calculateTruckRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", "GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateTruckRouteAsyn(RouteSearch.TruckRouteQuery p0);

        /// <summary>
        /// Takes a WalkRouteQuery and returns a WalkRouteResult, completing the six synchronous
        /// route methods.
        /// </summary>
        [Register("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute(RouteSearch.WalkRouteQuery p0);

        [Register("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void CalculateWalkRouteAsyn(RouteSearch.WalkRouteQuery p0);

        /// <summary>
        /// Takes RouteSearch$OnRoutePlanSearchListener, the first of three distinct listener types
        /// this interface accepts.
        /// </summary>
        [Register("setOnRoutePlanSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", "GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void SetOnRoutePlanSearchListener(RouteSearch.IOnRoutePlanSearchListener p0);

        /// <summary>
        /// Takes RouteSearch$OnTruckRouteSearchListener, a type separate from the plan and general
        /// route listeners.
        /// </summary>
        [Register("setOnTruckRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", "GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void SetOnTruckRouteSearchListener(RouteSearch.IOnTruckRouteSearchListener p0);

        /// <summary>
        /// The Java name setRouteSearchListener takes an OnRouteSearchListener, so its C# name
        /// drops the "On" prefix that the other two setters keep.
        /// </summary>
        [Register("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRouteSearchInvoker, Com.Amap.Api.Services")]
        void SetRouteSearchListener(RouteSearch.IOnRouteSearchListener p0);
    }
}
