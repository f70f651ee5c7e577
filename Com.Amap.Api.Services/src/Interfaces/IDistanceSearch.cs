/*
 * Wraps a Java route-distance calculator for managed callers, and each call takes a
 * DistanceSearch.DistanceQuery directly. The blocking form returns a DistanceResult. The Asyn form
 * has a void JNI signature and returns nothing, so the listener setter is the remaining way this
 * interface offers to receive output.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Route;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/IDistanceSearch", "", "Com.Amap.Api.Services.Interfaces.IDistanceSearchInvoker")]
	public interface IDistanceSearch : IJavaObject
	{
		[Register("calculateRouteDistance", "(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)Lcom/amap/api/services/route/DistanceResult;", "GetCalculateRouteDistance_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler:Com.Amap.Api.Services.Interfaces.IDistanceSearchInvoker, Com.Amap.Api.Services")]
		DistanceResult CalculateRouteDistance(DistanceSearch.DistanceQuery query);

		[Register("calculateRouteDistanceAsyn", "(Lcom/amap/api/services/route/DistanceSearch$DistanceQuery;)V", "GetCalculateRouteDistanceAsyn_Lcom_amap_api_services_route_DistanceSearch_DistanceQuery_Handler:Com.Amap.Api.Services.Interfaces.IDistanceSearchInvoker, Com.Amap.Api.Services")]
		void CalculateRouteDistanceAsyn(DistanceSearch.DistanceQuery query);

		/// <summary>
		/// The Java method lacks the On prefix that the other setters use, and the Register name
		/// must match it exactly.
		/// </summary>
		[Register("setDistanceSearchListener", "(Lcom/amap/api/services/route/DistanceSearch$OnDistanceSearchListener;)V", "GetSetDistanceSearchListener_Lcom_amap_api_services_route_DistanceSearch_OnDistanceSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IDistanceSearchInvoker, Com.Amap.Api.Services")]
		void SetDistanceSearchListener(DistanceSearch.IOnDistanceSearch listener);
	}
}
