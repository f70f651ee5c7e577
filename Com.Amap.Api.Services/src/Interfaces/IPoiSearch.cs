/*
 * Binds a Java point-of-interest search object to C#. Search settings live in three read-write
 * properties: a bound, a language string and a query. A search runs synchronously for a PoiResult
 * or through a void Asyn call, and a single item can be looked up by a string ID either way. One
 * listener setter accepts the nested OnPoiSearchListener type.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Poisearch;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    [Register("com/amap/api/services/interfaces/IPoiSearch", "", "Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker")]
    public interface IPoiSearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// The type is the nested PoiSearch.SearchBound, written PoiSearch$SearchBound in JNI
        /// because $ joins a nested Java class to its outer one.
        /// </summary>
        Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound { [Register("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "GetGetBoundHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] get; [Register("setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V", "GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] set; }

        /// <summary>
        /// Maps to java.lang.String in both directions: getLanguage returns one and setLanguage
        /// takes one.
        /// </summary>
        string Language { [Register("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] get; [Register("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] set; }

        Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query { [Register("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] get; [Register("setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V", "GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")] set; }

        /// <summary>
        /// Takes no arguments, so the only inputs this interface offers it are the Bound, Language
        /// and Query properties set beforehand.
        /// </summary>
        [Register("searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;", "GetSearchPOIHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Poisearch.PoiResult SearchPOI();

        [Register("searchPOIAsyn", "()V", "GetSearchPOIAsynHandler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")]
        void SearchPOIAsyn();

        /// <summary>
        /// Takes one Java String and returns a PoiItem from the Core namespace rather than a
        /// PoiResult.
        /// </summary>
        [Register("searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;", "GetSearchPOIId_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Core.PoiItem SearchPOIId(string p0);

        /// <summary>
        /// Same String argument as SearchPOIId but JNI return V, so no PoiItem is handed back to
        /// the caller.
        /// </summary>
        [Register("searchPOIIdAsyn", "(Ljava/lang/String;)V", "GetSearchPOIIdAsyn_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")]
        void SearchPOIIdAsyn(string p0);

        [Register("setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V", "GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IPoiSearchInvoker, Com.Amap.Api.Services")]
        void SetOnPoiSearchListener(Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0);
    }
}
