/*
 * Stores and reads per-key "last operation" values in HistoryRecordModel rows. The row ID is the
 * lower-cased key, an underscore and the company ID. For example, key "Filter" with company 12
 * gives "filter_12", and a null company gives "filter_0". A null company uses
 * AppSettingService.PlatformDatabase; otherwise EnvironmentService.Database is used. Reads go
 * through EnvironmentService.LocalCache first and cache what they load. Writes and deletes drop
 * the cache entry so the next read reloads from the database. Value types and strings are stored
 * as text, and other types as JSON. Exceptions are logged and turned into default or false.
 */
using System;
using System.Threading.Tasks;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Helper;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Core.Extensions
{
    /// <summary>
    /// 历史记录的扩展
    /// </summary>
    public static class HistoryRecordExtensions
    {

        static async Task<HistoryRecordModel> GetItemByIDAsync(CompanyModel company, string id)
        {
            // An empty ID returns null without querying.
            if (string.IsNullOrEmpty(id))
                return null;
            // The company argument chooses the database, so a value written with a null company
            // can only be read back with a null company.
            if( company == null)
                 return await AppSettingService.PlatformDatabase.Table<HistoryRecordModel>().Where(c => c.ID == id).FirstOrDefaultAsync();
            return await EnvironmentService.Database.Table<HistoryRecordModel>().Where(c => c.ID == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// 读取最后一次操作的Key
        /// </summary>
        /// <param name="company"></param>
        /// <param name="key"></param>
        /// <returns>The last operation record async.</returns>
        public static async Task<T> GetLastOperationRecordAsync<T>(this CompanyModel company, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                    return default;

                int companyID = company == null ? 0 : company.ID;

                // Lower-casing the key makes "Filter" and "filter" share one record.
                string id = $"{key.ToLower()}_{companyID}";

                // A cache hit returns without touching the database.
                if (EnvironmentService.LocalCache.TryGetValue<T>(id, out var val))
                {
                    return (T)val;
                }
                var item = await GetItemByIDAsync(company, id);
                if (item == null)
                    return default;

                // A row with empty data is treated like a missing row and returns default.
                if (string.IsNullOrEmpty(item.HistoryData))
                    return default;

                //判断T的类型是否为基础类型
                Type type = typeof(T);
                T data;

                // The type test must match the one in SetLastOperationRecordAsync: text written by
                // ToString is read with ConvertHelper.ConvertType, and JSON is read with
                // JsonHelper.Deserialize.
                if (type.IsValueType || type == typeof(string))
                {
                    data = ConvertHelper.ConvertType<T>(item.HistoryData);
                }
                else
                {
                    data = JsonHelper.Deserialize<T>(item.HistoryData, false);
                }

                // Only successfully loaded data reaches the cache, kept by SetSliding with a
                // window of 60.
                EnvironmentService.LocalCache.SetSliding(id, data, 60);

                return data;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return default;
            }
        }

        /// <summary>
        /// 记录本地最后一次操作
        /// </summary>
        /// <returns>The last operation record async.</returns>
        /// <param name="key">Key.</param>
        /// <param name="data">Data.</param>
        public static async Task<bool> SetLastOperationRecordAsync<T>(this CompanyModel company, string key, T data)
        {
            try
            {
                if (string.IsNullOrEmpty(key))
                    return false;

                int companyID = company == null ? 0 : company.ID;

                string id = $"{key.ToLower()}_{companyID}";

                //判断T的类型是否为基础类型
                Type type = typeof(T);
                string dataStr = string.Empty;

                if (type.IsValueType || type == typeof(string))
                {
                    dataStr = data.ToString();
                }
                else
                {
                    dataStr = JsonHelper.Serialize(data, false);
                }

                // InsertOrReplaceAsync keys on ID, so writing the same key and company again
                // overwrites the earlier row.
                HistoryRecordModel newHistory = new HistoryRecordModel
                {
                    CompanyID = companyID,
                    ID = id,
                    UpdateTime = DateTime.Now,
                    HistoryData = dataStr
                };

                int ret = 0;
                if ( company == null)
                     ret = await AppSettingService.PlatformDatabase.InsertOrReplaceAsync(newHistory);
                else
                     ret = await EnvironmentService.Database.InsertOrReplaceAsync(newHistory);

                // The cache entry is removed only after the database reports a changed row.
                // Otherwise the old cached value would still be returned by the next read.
                if (ret > 0)
                {
                    EnvironmentService.LocalCache.Delete(id);
                }

                return ret > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除指定的key
        /// </summary>
        /// <returns>操作是否成功</returns>
        public static async Task<bool> DeleteLastOperationRecordAsync(this CompanyModel company, string key)
        {
            try
            {
                if (key == null)
                    return false;

                int companyID = company == null ? 0 : company.ID;

                string id = $"{key.ToLower()}_{companyID}";

                int ret = 0;
                if ( company == null)
                 ret = await AppSettingService.PlatformDatabase.DeleteAsync<HistoryRecordModel>(id);
                else
                 ret = await EnvironmentService.Database.DeleteAsync<HistoryRecordModel>(id);

                // The cache entry is cleared even when no row was deleted, so a stale cached value
                // cannot outlive the delete call.
                EnvironmentService.LocalCache.Delete(id);

                return ret > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
    }
}
