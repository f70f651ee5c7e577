/*
 * Forwards shift and Wi-Fi sign-in requests to the server through extension methods on the company
 * model, and caches a user's shift per company and time string. The lookup, record and stats reads
 * return data only when the response Code is 0, and null otherwise. Adding and updating a record
 * return the raw response for the caller to check.
 */
using TORNERIA.EntityModel.Business.WifiSign.Req;
using TORNERIA.EntityModel.Business.WifiSign.Resp;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Extensions;

namespace TORNERIA.Mobile.Core.Services.Application
{
    /// <summary>
    /// Stateless; each method makes one API call or one cache access.
    /// </summary>
    public static class WifiSignService
    {
        /// <summary>
        /// 获取用户班次
        /// </summary>
        /// <returns></returns>
        public static async Task<UserShiftDateModel> WifiSignLookShiftByUser(this CompanyModel companyModel)
        {
            // Result is unwrapped, so callers get only the shift model, or null on a failed call.
            var result = await companyModel.CallApiAsync<ApiItemResult<UserShiftDateModel>>(ApiType.LookShiftByUserSign);
            if (result != null && result.Code == 0)
            {
                return result.Result;
            }
            return null;
        }

        /// <summary>
        /// Wifi签到记录
        /// </summary>
        /// <returns></returns>
        public static async Task<RecordRespModel> RecordGetAsync(this CompanyModel companyModel, RecordReqModel postModel)
        {
            var result = await companyModel.CallApiAsync<ApiItemResult<RecordRespModel>>(ApiType.RecordGet,null,postModel);
            if (result != null && result.Code == 0)
            {
                return result.Result;
            }
            return null;
        }

        /// <summary>
        /// Wifi签到记录新增记录
        /// </summary>
        /// <returns></returns>
        public static async Task<ApiItemResult<RecordSaveReqModel>> WifiSignAddShiftRecord(this CompanyModel companyModel, RecordSaveReqModel pModel)
        {
            // No Code check is made here; the caller must look at the response itself.
            return await companyModel.CallApiAsync<ApiItemResult<RecordSaveReqModel>>(ApiType.AddLookShift, null,pModel);
        }

        /// <summary>
        /// Wifi签到记录更新记录
        /// </summary>
        /// <returns></returns>
        public static async Task<ApiItemResult<RecordRespModel>> UpdateWifiSignRecord(this CompanyModel companyModel, RecordSaveReqModel pModel)
        {
            return await companyModel.CallApiAsync<ApiItemResult<RecordRespModel>>(ApiType.UpdateShiftRecord, null, pModel);
        }

        /// <summary>
        /// Wifi签到记录申诉
        /// </summary>
        /// <returns></returns>
        public static async Task<ApiResult> WifiSignAppeal(this CompanyModel companyModel, RecordItemRemarkSaveReqModel pModel)
        {
            // The response is returned whole on success, so callers get its Code and message
            // rather than a bool.
            var result = await companyModel.CallApiAsync<ApiResult>(ApiType.WifiSignAppeal, null, pModel);
            if (result != null && result.Code == 0)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// 月记录
        /// </summary>
        /// <returns></returns>
        public static async Task<ApiItemPageResult<StatMonthRespModel>> StatMonthAsync(this CompanyModel companyModel, StatMonthReqModel pModel)
        {
            // Paged result returned whole on Code 0, so the caller keeps the paging details.
            var result = await companyModel.CallApiAsync<ApiItemPageResult<StatMonthRespModel>>(ApiType.StatMonth, null, pModel);
            if (result != null && result.Code == 0)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// 月记录-员工
        /// </summary>
        /// <returns></returns>
        public static async Task<ApiItemPageResult<StatUserMonthRespModel>> StatUserMonthAsync(this CompanyModel companyModel, StatUserMonthReqModel pModel)
        {
            var result = await companyModel.CallApiAsync<ApiItemPageResult<StatUserMonthRespModel>>(ApiType.StatUserMonth, null, pModel);
            if (result != null && result.Code == 0)
            {
                return result;
            }
            return null;
        }


        /// <summary>
        /// 用户班次缓存获取 -Key:公司ID_日期 - 格式:yyyy-mm-dd
        /// </summary>
        /// <returns></returns>
        public static async Task<UserShiftDateModel> GetLookShiftByUserCache(this CompanyModel companyModel,string time)
        {
            // The key joins the company ID with the time string as given, so the same date in
            // another format is a separate entry: company 5 and time "T" give
            // "LookShiftByUser_5_T".
            string key = $"LookShiftByUser_{companyModel.ID}_{time}";
            return await companyModel.GetLastOperationRecordAsync<UserShiftDateModel>(key);
        }

        /// <summary>
        /// 用户班次缓存设置 -Key:公司ID_日期 - 格式:yyyy-mm-dd
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> SetLookShiftByUserCache(this CompanyModel companyModel, string time,UserShiftDateModel rModel)
        {
            string key = $"LookShiftByUser_{companyModel.ID}_{time}";
            // The key must be built exactly as in GetLookShiftByUserCache for the read to find it;
            // true is returned once the awaited write completes, whatever it stored.
            await companyModel.SetLastOperationRecordAsync(key, rModel);
            return true;
        }
    }
}
