/*
 * Fetches a company's contact groups and recent contacts through CompanyModel extension calls, and
 * turns recent-contact results into UserModel lists. GetRecentContacts syncs incrementally: it
 * reads a cached result stored under a per-user key and sends that result's LastModifyTime as
 * lastTime. Depending on the returned LocalDataOptType, it either stores and returns the fresh
 * result or returns the cached one. ChangeRecentContactsToList maps each record of such a result
 * to a UserModel. Both fetch methods report success through the bool in the returned tuple and
 * pair failure with null.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.BaseData.Look;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.Storage;
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Models;
using ApiConfig = TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Extensions;

namespace TORNERIA.Mobile.Core.Services.AddressList
{
    public static class AddressListService
    {
        /// <summary>
        /// 获取联系人通讯录
        /// </summary>
        /// <param name="companyModel"></param>
        /// <returns></returns>
        public static async Task<(bool, ApiArrayResult<LookUserContactGroupModel>)> GetContactGroupAsync(this CompanyModel companyModel)
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs["companyID"] = companyModel.ID.ToString();
            var result = await companyModel.CallApiAsync<ApiArrayResult<LookUserContactGroupModel>>(ApiConfig.ApiType.ContactGroup, pairs);
            // An empty group list counts as failure, the same as a null response or a null Result.
            if (result != null && result.Result != null && result.Result.Count > 0)
            {
                return (true, result);
            }

            return (false, null);
        }

        /// <summary>
        /// 获取联系人列表
        /// </summary>
        /// <param name="companyModel"></param>
        /// <returns></returns>
        public static async Task<(bool, DataSyncArrayResult<LookUserRecentContactModel>)> GetRecentContacts(this CompanyModel companyModel)
        {
            try
            {
                // The cache key is scoped per user; with no logged-in user the sign falls back to
                // 0, giving RecentContacts:0.
                var timeKey = $"RecentContacts:{companyModel.LoginUser?.UserSign ?? 0}";
                var cacheInfo = await companyModel.GetLastOperationRecordAsync<DataSyncArrayResult<LookUserRecentContactModel>>(timeKey);
                // Zero means there is no cached copy, so the server is asked for everything since
                // time 0.
                long lastTime = 0;
                if (cacheInfo != null)
                {
                    lastTime = cacheInfo.LastModifyTime;
                }
                Dictionary<string, object> pairs = new Dictionary<string, object>();
                pairs.Add("companyID", companyModel.ID.ToString());
                pairs.Add("lastTime", lastTime.ToString());
                var result = await companyModel.CallApiAsync<DataSyncArrayResult<LookUserRecentContactModel>>(ApiConfig.ApiType.GetRecentContacts, pairs);
                if (result != null)
                {

                    // OverrideData means the server sent a full replacement; it becomes the new
                    // cache entry and so supplies the next call's lastTime.
                    if (result.LocalDataOptType == EntityModel.Enums.General.LocalDataOptType.OverrideData)
                    {
                        if (result.Result != null)
                        {
                            await companyModel.SetLastOperationRecordAsync(timeKey, result);
                            return (true, result);
                        }
                    }
                    else if (result.LocalDataOptType == EntityModel.Enums.General.LocalDataOptType.SkipOpt)
                    {
                        // SkipOpt means nothing changed since lastTime, so the cached result is
                        // returned; with no cache, or a LastModifyTime of 0, this falls through to
                        // failure.
                        if (result.LastModifyTime > 0 && cacheInfo != null)
                        {
                            return (true, cacheInfo);
                        }
                    }
                }
                // Also reached for an OverrideData response with a null Result or any other
                // operation type.
                return (false, null);
            }
            catch (Exception)
            {
                // Any exception from the cache or the API call is reported as failure rather than
                // thrown.
                return (false, null);
            }
        }

        /// <summary>
        /// Copies only each contact's sign, name and icon URL; a null Result yields an empty list.
        /// </summary>
        public static List<UserModel> ChangeRecentContactsToList(DataSyncArrayResult<LookUserRecentContactModel> reslut)
        {
            var userList = new List<UserModel>();
            if (reslut.Result != null)
            {
                foreach (var item in reslut.Result)
                {
                    UserModel model = new UserModel();
                    model.UserSign = item.CntctUser;
                    model.UserName = item.CntctUserName;
                    model.IconUrl = item.IconUrl;
                    userList.Add(model);
                }
            }
            return userList;
        }

    }
}
