/*
 * Binds a Java bus-line search interface to managed code through JNI. Each Register attribute
 * pairs a Java member name and its JNI signature with a handler on the invoker class. Both search
 * calls have empty parameter lists, so the BusLineQuery reaches the object only through the Query
 * property. SearchBusLine hands back a BusLineResult.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Busline;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/IBusLineSearch", "", "Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker")]
	public interface IBusLineSearch : IJavaObject
	{
		BusLineQuery Query {
			[Register("getQuery", "()Lcom/amap/api/services/busline/BusLineQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker, Com.Amap.Api.Services")]
			get;
			[Register("setQuery", "(Lcom/amap/api/services/busline/BusLineQuery;)V", "GetSetQuery_Lcom_amap_api_services_busline_BusLineQuery_Handler:Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker, Com.Amap.Api.Services")]
			set;
		}

		[Register("searchBusLine", "()Lcom/amap/api/services/busline/BusLineResult;", "GetSearchBusLineHandler:Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker, Com.Amap.Api.Services")]
		BusLineResult SearchBusLine();

		/// <summary>
		/// The JNI return type is V (void), so, unlike SearchBusLine, this call gives no result
		/// back to its caller.
		/// </summary>
		[Register("searchBusLineAsyn", "()V", "GetSearchBusLineAsynHandler:Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker, Com.Amap.Api.Services")]
		void SearchBusLineAsyn();

		[Register("setOnBusLineSearchListener", "(Lcom/amap/api/services/busline/BusLineSearch$OnBusLineSearchListener;)V", "GetSetOnBusLineSearchListener_Lcom_amap_api_services_busline_BusLineSearch_OnBusLineSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IBusLineSearchInvoker, Com.Amap.Api.Services")]
		void SetOnBusLineSearchListener(BusLineSearch.IOnBusLineSearch listener);
	}
}
