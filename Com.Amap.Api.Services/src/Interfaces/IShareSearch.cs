/*
 * Maps a Java share-link service onto six pairs of calls, one pair for each kind of thing shared.
 * Four pairs take queries nested in ShareSearch, for bus, driving, walking and navigation. The
 * other two take core types, a location point and a POI item. Every member's Register ties it to a
 * JNI method and a connector handler on IShareSearchInvoker. The connector name encodes the
 * parameter type, so changing a parameter means editing the C# type, the JNI signature and the
 * connector together.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Share;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    /// <summary>
    /// Binds the Java IShareSearch interface through the named invoker.
    /// </summary>
    [Register("com/amap/api/services/interfaces/IShareSearch", "", "Com.Amap.Api.Services.Interfaces.IShareSearchInvoker")]
    public interface IShareSearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// Each synchronous share call returns the link as a Java String mapped to string. Each
        /// Asyn twin returns void and depends on the listener set with SetOnShareSearchListener.
        /// </summary>
        [Register("searchBusRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)Ljava/lang/String;", "GetSearchBusRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchBusRouteShareUrl(ShareSearch.ShareBusRouteQuery p0);

        /// <summary>
        /// This twin of SearchBusRouteShareUrl takes the same query type, but its JNI signature
        /// ends in V instead of Ljava/lang/String;, so no link comes back from the call.
        /// </summary>
        [Register("searchBusRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareBusRouteQuery;)V", "GetSearchBusRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareBusRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchBusRouteShareUrlAsyn(ShareSearch.ShareBusRouteQuery p0);

        /// <summary>
        /// ShareDrivingRouteQuery is its own nested type, so a bus or walk query cannot be passed
        /// here.
        /// </summary>
        [Register("searchDrivingRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)Ljava/lang/String;", "GetSearchDrivingRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchDrivingRouteShareUrl(ShareSearch.ShareDrivingRouteQuery p0);

        /// <summary>
        /// The connector is the JNI parameter type with / and $ turned into _, for example
        /// ShareSearch$ShareDrivingRouteQuery becomes ShareSearch_ShareDrivingRouteQuery.
        /// </summary>
        [Register("searchDrivingRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareDrivingRouteQuery;)V", "GetSearchDrivingRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareDrivingRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchDrivingRouteShareUrlAsyn(ShareSearch.ShareDrivingRouteQuery p0);

        /// <summary>
        /// This takes a core LatLonSharePoint rather than a nested ShareSearch query type, so the
        /// signature points into the core package.
        /// </summary>
        [Register("searchLocationShareUrl", "(Lcom/amap/api/services/core/LatLonSharePoint;)Ljava/lang/String;", "GetSearchLocationShareUrl_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchLocationShareUrl(Com.Amap.Api.Services.Core.LatLonSharePoint p0);

        /// <summary>
        /// This takes the same core LatLonSharePoint as the blocking call, and its void return
        /// leaves the listener as the only shown route for the link.
        /// </summary>
        [Register("searchLocationShareUrlAsyn", "(Lcom/amap/api/services/core/LatLonSharePoint;)V", "GetSearchLocationShareUrlAsyn_Lcom_amap_api_services_core_LatLonSharePoint_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchLocationShareUrlAsyn(Com.Amap.Api.Services.Core.LatLonSharePoint p0);

        /// <summary>
        /// Navigation sharing uses its own nested ShareNaviQuery, separate from the driving route
        /// query type.
        /// </summary>
        [Register("searchNaviShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)Ljava/lang/String;", "GetSearchNaviShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchNaviShareUrl(ShareSearch.ShareNaviQuery p0);

        /// <summary>
        /// This is the void twin of SearchNaviShareUrl; it returns no link itself.
        /// </summary>
        [Register("searchNaviShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareNaviQuery;)V", "GetSearchNaviShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareNaviQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchNaviShareUrlAsyn(ShareSearch.ShareNaviQuery p0);

        /// <summary>
        /// This accepts the core PoiItem, the same type that IPoiSearch.SearchPOIId returns, so a
        /// looked-up item can be passed straight in.
        /// </summary>
        [Register("searchPoiShareUrl", "(Lcom/amap/api/services/core/PoiItem;)Ljava/lang/String;", "GetSearchPoiShareUrl_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchPoiShareUrl(Com.Amap.Api.Services.Core.PoiItem p0);

        /// <summary>
        /// It takes the core PoiItem, like SearchPoiShareUrl, but returns nothing, so the link must
        /// come through the share listener.
        /// </summary>
        [Register("searchPoiShareUrlAsyn", "(Lcom/amap/api/services/core/PoiItem;)V", "GetSearchPoiShareUrlAsyn_Lcom_amap_api_services_core_PoiItem_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchPoiShareUrlAsyn(Com.Amap.Api.Services.Core.PoiItem p0);

        /// <summary>
        /// Walking routes have their own nested ShareWalkRouteQuery type, distinct from the bus and
        /// driving queries.
        /// </summary>
        [Register("searchWalkRouteShareUrl", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)Ljava/lang/String;", "GetSearchWalkRouteShareUrl_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        string SearchWalkRouteShareUrl(ShareSearch.ShareWalkRouteQuery p0);

        /// <summary>
        /// This is the last Asyn twin; like the other five, it returns void and leaves the outcome
        /// to SetOnShareSearchListener.
        /// </summary>
        [Register("searchWalkRouteShareUrlAsyn", "(Lcom/amap/api/services/share/ShareSearch$ShareWalkRouteQuery;)V", "GetSearchWalkRouteShareUrlAsyn_Lcom_amap_api_services_share_ShareSearch_ShareWalkRouteQuery_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SearchWalkRouteShareUrlAsyn(ShareSearch.ShareWalkRouteQuery p0);

        /// <summary>
        /// A single listener setter serves every Asyn method on this interface.
        /// </summary>
        [Register("setOnShareSearchListener", "(Lcom/amap/api/services/share/ShareSearch$OnShareSearchListener;)V", "GetSetOnShareSearchListener_Lcom_amap_api_services_share_ShareSearch_OnShareSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IShareSearchInvoker, Com.Amap.Api.Services")]
        void SetOnShareSearchListener(ShareSearch.IOnShareSearchListener p0);
    }
}
