/*
 * Binds a Java geocoding interface that looks up in two directions: from a RegeocodeQuery to one
 * RegeocodeAddress, and from a GeocodeQuery to a list of GeocodeAddress entries. Each direction
 * has a blocking call that returns its result and an Asyn call that returns void. The query is
 * passed on every call, and the listener setter is the other channel the interface offers for
 * output.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Services.Geocoder;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/IGeocodeSearch", "", "Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker")]
	public interface IGeocodeSearch : IJavaObject
	{
		[Register("getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;", "GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, Com.Amap.Api.Services")]
		RegeocodeAddress GetFromLocation(RegeocodeQuery query);

		[Register("getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V", "GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, Com.Amap.Api.Services")]
		void GetFromLocationAsyn(RegeocodeQuery query);

		/// <summary>
		/// The JNI return type is a raw java/util/List, so the GeocodeAddress element type comes
		/// only from the C# declaration and the signature does not check it.
		/// </summary>
		[Register("getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;", "GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, Com.Amap.Api.Services")]
		IList<GeocodeAddress> GetFromLocationName(GeocodeQuery query);

		[Register("getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V", "GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, Com.Amap.Api.Services")]
		void GetFromLocationNameAsyn(GeocodeQuery query);

		[Register("setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V", "GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IGeocodeSearchInvoker, Com.Amap.Api.Services")]
		void SetOnGeocodeSearchListener(GeocodeSearch.IOnGeocodeSearchListener listener);
	}
}
