/*
 * Declares the managed view of a Java route POI search object. A query is held in the Query
 * property. SearchRoutePOI then returns a RoutePOISearchResult directly, while the Asyn form
 * relies on the listener given to SetRoutePOISearchListener. Each Register string pairs a Java
 * method and JNI signature with a handler on the invoker, so these must stay in step with the Java
 * class.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Routepoisearch;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    /// <summary>
    /// Binds the Java IRoutePOISearch interface through the named invoker.
    /// </summary>
    [Register("com/amap/api/services/interfaces/IRoutePOISearch", "", "Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker")]
    public interface IRoutePOISearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// Neither search method takes a query argument, so this property is the only shown way to
        /// supply one, and it should be set before searching.
        /// </summary>
        RoutePOISearchQuery Query { [Register("getQuery", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, Com.Amap.Api.Services")] get; [Register("setQuery", "(Lcom/amap/api/services/routepoisearch/RoutePOISearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_routepoisearch_RoutePOISearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, Com.Amap.Api.Services")] set; }

        /// <summary>
        /// The blocking form hands the result back across JNI as its return value, mapped to the
        /// managed RoutePOISearchResult.
        /// </summary>
        [Register("searchRoutePOI", "()Lcom/amap/api/services/routepoisearch/RoutePOISearchResult;", "GetSearchRoutePOIHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, Com.Amap.Api.Services")]
        RoutePOISearchResult SearchRoutePOI();

        /// <summary>
        /// Returns nothing, unlike SearchRoutePOI, so results must come through the listener set
        /// below.
        /// </summary>
        [Register("searchRoutePOIAsyn", "()V", "GetSearchRoutePOIAsynHandler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, Com.Amap.Api.Services")]
        void SearchRoutePOIAsyn();

        /// <summary>
        /// The Java listener nested in RoutePOISearch is written with $ in the signature and with _
        /// in the connector name.
        /// </summary>
        [Register("setRoutePOISearchListener", "(Lcom/amap/api/services/routepoisearch/RoutePOISearch$OnRoutePOISearchListener;)V", "GetSetRoutePOISearchListener_Lcom_amap_api_services_routepoisearch_RoutePOISearch_OnRoutePOISearchListener_Handler:Com.Amap.Api.Services.Interfaces.IRoutePOISearchInvoker, Com.Amap.Api.Services")]
        void SetRoutePOISearchListener(RoutePOISearch.IOnRoutePOISearchListener p0);
    }
}
