/*
 * Binds a Java district search object that holds its DistrictSearchQuery in the Query property and
 * runs against it with argument-free calls. SearchDistrict returns a DistrictResult.
 * SearchDistrictAsyn and the obsolete SearchDistrictAnsy share the same void, parameterless JNI
 * signature and differ only in their Java names.
 */
using System;
using Android.Runtime;
using Com.Amap.Api.Services.District;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/IDistrictSearch", "", "Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker")]
	public interface IDistrictSearch : IJavaObject
	{
		DistrictSearchQuery Query {
			[Register("getQuery", "()Lcom/amap/api/services/district/DistrictSearchQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
			get;
			[Register("setQuery", "(Lcom/amap/api/services/district/DistrictSearchQuery;)V", "GetSetQuery_Lcom_amap_api_services_district_DistrictSearchQuery_Handler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
			set;
		}

		[Register("searchDistrict", "()Lcom/amap/api/services/district/DistrictResult;", "GetSearchDistrictHandler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
		DistrictResult SearchDistrict();

		/// <summary>
		/// Marked obsolete without the error flag, so the compiler warns on use but still allows
		/// the call. The member remains bound to the Java method searchDistrictAnsy.
		/// </summary>
		[Obsolete("deprecated")]
		[Register("searchDistrictAnsy", "()V", "GetSearchDistrictAnsyHandler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
		void SearchDistrictAnsy();

		[Register("searchDistrictAsyn", "()V", "GetSearchDistrictAsynHandler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
		void SearchDistrictAsyn();

		/// <summary>
		/// The JNI signature selects the Java listener type,
		/// DistrictSearch$OnDistrictSearchListener, whatever the C# name of the parameter type
		/// IOnDistrictHahSearch.
		/// </summary>
		[Register("setOnDistrictSearchListener", "(Lcom/amap/api/services/district/DistrictSearch$OnDistrictSearchListener;)V", "GetSetOnDistrictSearchListener_Lcom_amap_api_services_district_DistrictSearch_OnDistrictSearchListener_Handler:Com.Amap.Api.Services.Interfaces.IDistrictSearchInvoker, Com.Amap.Api.Services")]
		void SetOnDistrictSearchListener(DistrictSearch.IOnDistrictHahSearch listener);
	}
}
