/*
 * Binds a Java nearby-search object to C#. Listeners of the nested NearbySearch.NearbyListener
 * type are added and removed, and a user ID is set as a plain string. Nearby info is searched
 * either synchronously for a NearbySearchResult or through a void Asyn call. Upload info is sent
 * once through UploadNearbyInfoAsyn or repeatedly between a start call and a stop call. Destroy,
 * bound to Java destroy(), is a member distinct from the Dispose inherited through IDisposable.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Nearby;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Interfaces
{
    [Register("com/amap/api/services/interfaces/INearbySearch", "", "Com.Amap.Api.Services.Interfaces.INearbySearchInvoker")]
    public interface INearbySearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// Pairs with RemoveNearbyListener, which takes the same NearbySearch$NearbyListener type;
        /// the $ in the JNI name marks a class nested in NearbySearch.
        /// </summary>
        [Register("addNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void AddNearbyListener(Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);

        /// <summary>
        /// Takes and returns nothing (JNI ()V), like the other Asyn members here.
        /// </summary>
        [Register("clearUserInfoAsyn", "()V", "GetClearUserInfoAsynHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void ClearUserInfoAsyn();

        [Register("destroy", "()V", "GetDestroyHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void Destroy();

        [Register("removeNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void RemoveNearbyListener(Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0);

        /// <summary>
        /// The synchronous search takes a NearbyQuery and returns a NearbySearchResult;
        /// SearchNearbyInfoAsyn takes the same query but returns void.
        /// </summary>
        [Register("searchNearbyInfo", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;", "GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        Com.Amap.Api.Services.Nearby.NearbySearchResult SearchNearbyInfo(Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);

        [Register("searchNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V", "GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void SearchNearbyInfoAsyn(Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0);

        [Register("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void SetUserID(string p0);

        /// <summary>
        /// The signature (L…UploadInfoCallback;I)V reads as a callback object plus a Java int,
        /// returning void. The callback type IUploadInfoCallback is marked obsolete, so code that
        /// passes one gets compiler warnings.
        /// </summary>
        [Register("startUploadNearbyInfoAuto", "(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V", "GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void StartUploadNearbyInfoAuto(Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0, int p1);

        [Register("stopUploadNearbyInfoAuto", "()V", "GetStopUploadNearbyInfoAutoHandler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void StopUploadNearbyInfoAuto();

        /// <summary>
        /// Takes a single UploadInfo, the same type that IUploadInfoCallback.OnUploadInfoCallback
        /// returns.
        /// </summary>
        [Register("uploadNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/UploadInfo;)V", "GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler:Com.Amap.Api.Services.Interfaces.INearbySearchInvoker, Com.Amap.Api.Services")]
        void UploadNearbyInfoAsyn(Com.Amap.Api.Services.Nearby.UploadInfo p0);
    }
}
