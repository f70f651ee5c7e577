/*
 * Stores one sync timestamp per company, sync type and user sign, in TimestampModel rows keyed
 * "C{companyID}_T{type}_U{userSign}". GetTimestampAsync reads by that key, and SetTimestampAsync
 * finds or creates the row and rebuilds the same key, so the two agree. A null company is treated
 * as company 0.
 */
using TORNERIA.DataUtils.Utils;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Services.Sync
{
    /// <summary>
    /// 时间戳
    /// </summary>
    public static class TimestampService
    {
        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static async Task<long> GetTimestampAsync(this CompanyModel company, TimestampType syncType, long userSign = 0)
        {
            var companyID = company?.ID ?? 0;
            // For company 5, a type whose value is 2 and user sign 0, the key is C5_T2_U0; a
            // missing row reads as 0.
            var key = $"C{companyID}_T{(int)syncType}_U{userSign}";
            var timestampData = await EnvironmentService.Database.Table<TimestampModel>().Where(c => c.ID == key).FirstOrDefaultAsync();

            return timestampData?.Timestamp ?? 0;
        }

        /// <summary>
        /// 设置时间戳
        /// </summary>
        /// <param name="company"></param>
        /// <param name="syncType"></param>
        /// <param name="lastTimestamp"></param>
        /// <param name="userSign"></param>
        /// <returns></returns>
        public static async Task<bool> SetTimestampAsync(this CompanyModel company, TimestampType syncType, long lastTimestamp, int userSign = 0)
        {
            var companyID = company?.ID ?? 0;
            // The row is found by its columns rather than by ID, then every field including ID is
            // rewritten before InsertOrReplaceAsync. The method returns true when at least one row
            // was affected.
            var timestampData = await EnvironmentService.Database.Table<TimestampModel>().Where(c => c.CompanyID == companyID && c.ValueType == syncType && c.UserSign == userSign).FirstOrDefaultAsync();
            if (timestampData == null)
            {
                timestampData = new TimestampModel();
            }

            timestampData.CompanyID = company?.ID ?? 0;
            timestampData.LastUpdateTime = lastTimestamp.UnixTimestampToDateTime().DateTime;
            timestampData.ValueType = syncType;
            timestampData.UserSign = userSign;
            timestampData.Timestamp = lastTimestamp;
            timestampData.ID = $"C{companyID}_T{(int)syncType}_U{userSign}";

            return (await EnvironmentService.Database.InsertOrReplaceAsync(timestampData)) > 0;
        }

        /// <summary>
        /// 设置时间戳
        /// </summary>
        /// <param name="company"></param>
        /// <param name="syncType"></param>
        /// <param name="dateTime"></param>
        /// <param name="userSign"></param>
        /// <returns></returns>
        public static async Task<bool> SetTimestampAsync(this CompanyModel company, TimestampType syncType, DateTime dateTime, int userSign = 0)
        {
            // new DateTimeOffset(dateTime) treats a Local or Unspecified DateTime as local time
            // and a Utc one as offset zero, so the stored timestamp depends on the Kind of
            // dateTime.
            var timestmap = new DateTimeOffset(dateTime).DateTimeToUnixTimestamp();

            return await SetTimestampAsync(company, syncType, timestmap, userSign);
        }

    }
}
