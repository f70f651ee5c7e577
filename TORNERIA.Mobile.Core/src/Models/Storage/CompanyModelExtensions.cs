using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Sync;

namespace TORNERIA.Mobile.Core.Models.Storage
{
    /// <summary>
    /// The company API entry point and the company's data upkeep.
    /// </summary>
    public static class CompanyModelExtensions
    {
        /// <summary>
        /// Calls the company server: the key's URL template from ApiConfig.xml is filled with the
        /// arguments and the company's session, sent with the login token, and the envelope is
        /// handled by ApiInvokeModel (-100 logs the company out). An unknown key gives default(T).
        /// A timeout above 0 (seconds) replaces the configured one.
        /// </summary>
        public static async Task<T> CallApiAsync<T>(this CompanyModel company, ApiType apiType,
            Dictionary<string, object> apiParam = null, object postData = null, int timeout = 0)
        {
            var apiConfig = ApiData.GetApiData(apiType);
            if (apiConfig == null)
            {
                LogHelper.Error($"未找到API配置:{apiType}");
                return default;
            }
            var model = new ApiInvokeModel
            {
                ApiFormatParam = apiConfig.ApiParam == null ? null : new SortedDictionary<string, string>(apiConfig.ApiParam),
                ApiUrl = apiConfig.Url,
                BaseAddress = company.WebServer,
                CompanyID = company.ID,
                MediaType = apiConfig.MediaType,
                RequestType = apiConfig.RequestType,
                PostCompression = apiConfig.PostCompression,
                CacheResultSecond = apiConfig.CacheResultSecond,
                AutoShowError = apiConfig.AutoShowError,
                Timeout = timeout > 0 ? timeout : apiConfig.Timeout,
                PostData = postData,
                TimeStamp = company.ServerDateTime.ToUnixTimeSeconds(),
            };
            var loginUser = company.LoginUser;
            if (loginUser != null)
            {
                model.SessionKey = loginUser.SessionKey;
                model.SecretCode = loginUser.SecretCode ?? string.Empty;
                if (!string.IsNullOrEmpty(loginUser.Token))
                {
                    model.Token = loginUser.Token;
                }
            }
            if (apiParam != null)
            {
                var finalApiParam = new Dictionary<string, string>();
                foreach (var item in apiParam)
                {
                    finalApiParam[item.Key.ToUpper()] = item.Value?.ToString() ?? string.Empty;
                }
                model.ApiArguments = finalApiParam;
            }
            return await model.ExecuteAsync<T>();
        }

        /// <summary>
        /// After a company login: company settings, address book and mobile designs.
        /// </summary>
        public static async Task SyncDataAscyn(this CompanyModel company)
        {
            try
            {
                var setting = await company.CallApiAsync<ApiItemResult<CompanySettingModel>>(ApiType.CompanySetting);
                if (setting != null && setting.Code == 0 && setting.Result != null)
                {
                    company.CompanySetting = setting.Result;
                    await Services.Config.CompanyService.SaveAsync(company);
                }
                else
                {
                    LogHelper.Error($"获取公司{company.Name}设置出错:{setting?.Msg}");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, $"获取公司{company.Name}设置出错");
            }
            await AddressBookService.SyncDataAsync(company);
            await MobileDesignService.SyncDataAsync(company);
        }

        /// <summary>
        /// Drops the company's in-memory caches; with clearLocalData the synced tables and sync
        /// times as well, and syncs again from the start.
        /// </summary>
        public static async Task DeleteCompanyCacheAsync(this CompanyModel company, bool clearLocalData)
        {
            foreach (var key in new[] { "DeptList", "DeptUserList", "UserList", "UserHeadURLDic", "RoleList", "RoleUserList", "LockedUserList" })
            {
                EnvironmentService.LocalCache.Delete($"{key}:{company.ID}");
            }
            if (clearLocalData)
            {
                await DeleteCompanyDataAsync(company);
                if (company.LoginUser != null)
                {
                    await company.SyncDataAscyn();
                }
            }
        }

        /// <summary>
        /// Deletes every row synced or recorded for the company.
        /// </summary>
        public static async Task DeleteCompanyDataAsync(this CompanyModel company)
        {
            var db = EnvironmentService.Database;
            foreach (var table in new[] { "T_OUSI", "T_Dept", "T_DeptUser", "T_Role", "T_RoleUser", "T_Timestamp", "T_OMFL", "T_OMFL1", "T_HistoryRecord" })
            {
                await db.ExecuteAsync($"DELETE FROM {table} WHERE CompanyID=?", company.ID);
            }
        }

        /// <summary>
        /// The user's files on the company server, one page of 20.
        /// </summary>
        public static async Task<ApiItemPageResult<EntityModel.User.UserFileModel>> GetUserFilesAsync(this CompanyModel company, int fileType, int currentPage)
        {
            return await company.CallApiAsync<ApiItemPageResult<EntityModel.User.UserFileModel>>(ApiType.GetUserFiles,
                new Dictionary<string, object>
                {
                    { "fileType", fileType },
                    { "currentPage", currentPage },
                    { "pageSize", 20 }
                });
        }
    }
}
