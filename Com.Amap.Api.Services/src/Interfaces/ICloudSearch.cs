/*
 * Binds a Java cloud search interface whose calls all return void, so none of them hands a result
 * back to its caller. Unlike the query-holding searches, each query travels as an argument on
 * every call rather than being stored on the object.
 */
using System;
using Android.Runtime;
using Com.Amap.Api.Services.Cloud;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/ICloudSearch", "", "Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker")]
	public interface ICloudSearch : IJavaObject
	{
		[Register("searchCloudAsyn", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)V", "GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, Com.Amap.Api.Services")]
		void SearchCloudAsyn(CloudSearch.Query query);

		/// <summary>
		/// Takes two Java strings and returns void; tableId is passed first and id second.
		/// </summary>
		[Register("searchCloudDetailAsyn", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, Com.Amap.Api.Services")]
		void SearchCloudDetailAsyn(string tableId, string id);

		[Register("setOnCloudSearchListener", "(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V", "GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler:Com.Amap.Api.Services.Interfaces.ICloudSearchInvoker, Com.Amap.Api.Services")]
		void SetOnCloudSearchListener(CloudSearch.IOnCloudSearchListener listener);
	}
}
