/*
 * Exposes a Java bus-station search object to managed code and follows the bus-line binding with
 * station query and result types. Both search calls have empty JNI parameter lists, so Query is
 * the only input this interface takes. The synchronous call returns a BusStationResult, while the
 * asynchronous one returns void, which leaves the listener setter as the other channel the
 * interface offers.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Busline;

namespace Com.Amap.Api.Services.Interfaces
{
	/// <summary>
	/// Each handler string is an invoker method plus the assembly name (Com.Amap.Api.Services); renaming either
	/// breaks the binding.
	/// </summary>
	[Register("com/amap/api/services/interfaces/IBusStationSearch", "", "Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker")]
	public interface IBusStationSearch : IJavaObject
	{
		/// <summary>
		/// The getter and setter carry separate registrations because Java exposes them as two
		/// methods, getQuery and setQuery.
		/// </summary>
		BusStationQuery Query {
			[Register("getQuery", "()Lcom/amap/api/services/busline/BusStationQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker, Com.Amap.Api.Services")]
			get;
			[Register("setQuery", "(Lcom/amap/api/services/busline/BusStationQuery;)V", "GetSetQuery_Lcom_amap_api_services_busline_BusStationQuery_Handler:Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker, Com.Amap.Api.Services")]
			set;
		}

		[Register("searchBusStation", "()Lcom/amap/api/services/busline/BusStationResult;", "GetSearchBusStationHandler:Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker, Com.Amap.Api.Services")]
		BusStationResult SearchBusStation();

		[Register("searchBusStationAsyn", "()V", "GetSearchBusStationAsynHandler:Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker, Com.Amap.Api.Services")]
		void SearchBusStationAsyn();

		/// <summary>
		/// The listener is a nested Java interface, hence the $ in its JNI name.
		/// </summary>
		[Register("setOnBusStationSearchListener", "(Lcom/amap/api/services/busline/BusStationSearch$OnBusStationSearchListener;)V", "GetSetOnBusStationSearchListener_Lcom_amap_api_services_busline_BusStationSearch_OnBusStationSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IBusStationSearchInvoker, Com.Amap.Api.Services")]
		void SetOnBusStationSearchListener(BusStationSearch.IOnBusStationSearch listener);
	}
}
