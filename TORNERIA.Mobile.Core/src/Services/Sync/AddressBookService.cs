/*
 * Pulls the company's address book from the server as a change set since the stored AddressBook
 * timestamp and writes it into the local database. SyncDataAsync fetches the change set and hands
 * it to SaveAddressListAsync. It then clears the company's cached lists, stores the server's
 * LastModifyTime and runs SyncLockUser to record locked users. SaveAddressListAsync walks five
 * sections: colleagues, departments, department users, roles and role users. Each section may
 * first wipe the company's rows when its option is All, then upserts every received item.
 * SyncUserIconAsync caches user icons as files named by the MD5 of their URL.
 */
using TORNERIA.EntityModel.AppSync;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models;
using ApiConfig = TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Services.Sync
{
    /// <summary>
    /// 同步通讯录
    /// </summary>
    public class AddressBookService
    {
        /// <summary>
        /// 同步用户通讯录
        /// </summary>
        /// <returns></returns>
        public static async Task<bool> SyncDataAsync(Models.Storage.CompanyModel company)
        {
            try
            {
                // The last argument 0 is the user sign, so one timestamp serves every user of the
                // company; a company with no stored row reads as 0.
                var lasttimestamp = await company.GetTimestampAsync(TimestampType.AddressBook, 0);

                var parameters = new Dictionary<string, object>
                {
                    { "lastModifyTime", lasttimestamp }
                };

                // A null response falls through every branch: nothing is saved or logged, the
                // timestamp stays put, and the method still runs the locked-user sync and returns
                // true.
                var result = await company.CallApiAsync<DataSyncItemResult<SyncAddressListModel>>(ApiConfig.ApiType.SyncAddressList, parameters);
                if (result == null)
                {
                }
                else if (result.Code == 0)
                {
                    // If saving throws, the catch below returns false before the caches are
                    // cleared or the timestamp advances, so the next run asks for the same
                    // changes, and the locked-user sync is skipped. A null Result saves nothing,
                    // yet the caches are still cleared and the timestamp still advances.
                    await SaveAddressListAsync(company, result.Result);
                    //同步通讯录时同时清除缓存的通讯录
                    EnvironmentService.LocalCache.Delete($"DeptList:{company.ID}");
                    // Every cache key carries the company ID, so only this company's cached lists
                    // are dropped.
                    EnvironmentService.LocalCache.Delete($"DeptUserList:{company.ID}");
                    EnvironmentService.LocalCache.Delete($"UserList:{company.ID}");
                    EnvironmentService.LocalCache.Delete($"RoleUserList:{company.ID}");
                    EnvironmentService.LocalCache.Delete($"LockedUserList:{company.ID}");

                    //保存同步时间戳
                    await company.SetTimestampAsync(TimestampType.AddressBook, result.LastModifyTime, 0);
                }
                else
                {
                    // A non-zero code only logs: the timestamp is kept, the locked-user sync still
                    // runs and the method returns true, so the return value reports only whether
                    // an exception occurred.
                    LogHelper.Error($"同步用户通讯录时出错,原因:{result.Msg}");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "同步用户通讯录时出错!");
                return false;
            }

            //同步锁定用户信息
            await SyncLockUser(company);
            // The result of SyncLockUser is discarded; its failures appear only in the log.
            return true;
        }


        /// <summary>
        /// 同步锁定用户
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        static async Task<bool> SyncLockUser(CompanyModel company)
        {
            try
            {
                // Stores users locked since the stored timestamp with Locked = 1. Returns true on
                // a zero code and false on a null response, a non-zero code or an exception.
                var lasttimestamp = await company.GetTimestampAsync(TimestampType.MobileDesign, 0);

                var parameters = new Dictionary<string, object>
                {
                    { "lastModifyTime", lasttimestamp }
                };

                var result = await company.CallApiAsync<DataSyncItemResult<List<UserModel>>>(ApiConfig.ApiType.LockUser, parameters);
                if (result == null)
                {
                }
                else if (result.Code == 0)
                {
                    //获取锁定用户及上次更新时间
                    var lockedUserList = result.Result;

                    // The timestamp advances only when at least one user came back; an empty list
                    // leaves it unchanged but still counts as success.
                    if (lockedUserList != null &&
                        lockedUserList.Count > 0)
                    {
                        foreach (var item in lockedUserList)
                        {
                            item.CompanyID = company.ID;
                            item.Locked = 1;

                            // The key is computed only after CompanyID is assigned, so any part of
                            // it drawn from CompanyID uses this company; an existing row with the
                            // same key is overwritten.
                            item.ID = item.GetPrimaryKey();

                            await EnvironmentService.Database.InsertOrReplaceAsync(item);
                        }

                        await company.SetTimestampAsync(TimestampType.MobileDesign,
                                                        result.LastModifyTime, 0);
                    }

                    LogHelper.Info("同步锁定用户成功!");

                    return true;
                }
                else
                {
                    LogHelper.Error($"同步锁定用户时出错,原因:{result.Msg}");
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "同步锁定用户时出错!");
            }

            return false;
        }

        /// <summary>
        /// 同步用户头像
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        static async Task<bool> SyncUserIconAsync(CompanyModel company)
        {
            // Targets users of the company whose IconUrl is not empty; the check below also skips
            // null URLs that the filter lets through.
            var userList = await EnvironmentService.Database.Table<UserModel>().Where(c => c.CompanyID == company.ID && c.IconUrl != "").ToListAsync();

            foreach (var item in userList)
            {
                if (string.IsNullOrEmpty(item.IconUrl)) continue;
                // The file name is the MD5 of the full URL plus .png, so the same URL always maps
                // to the same file and an existing file skips the download, while a changed URL
                // yields a new file.
                var fileName = System.IO.Path.Combine(EnvironmentService.ImageFloder, DataUtils.Security.MD5Encryptor.Md5Encryption(item.IconUrl) + ".png");
                if (System.IO.File.Exists(fileName)) continue;
                // Only the file write is guarded; an exception from the download leaves the
                // method, and the remaining users are not processed in that call.
                var imageData = await DataUtils.ApiRequest.ApiClient.GetByteArrayAsync(item.IconUrl);

                if (imageData != null)
                {
                    try
                    {
                        System.IO.File.WriteAllBytes(fileName, imageData);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }


            }

            return true;
        }

        /// <summary>
        /// 保存通讯录信息
        /// </summary>
        /// <param name="company"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        static async Task<bool> SaveAddressListAsync(CompanyModel company, SyncAddressListModel data)
        {
            // Null data writes nothing; the caller ignores this result.
            if (data == null) return false;

            //部门同事
            if (data.ColleagueOpt == LocalDataOptType.All)
            {
                // With option All the company's T_OUSI rows are wiped before the upserts below,
                // making the section a full replace; any other option keeps existing rows and only
                // upserts. Every later section follows the same pattern with its own option.
                await EnvironmentService.Database.ExecuteAsync("DELETE FROM  T_OUSI WHERE  CompanyID=?", company.ID);
            }

            if (data.Colleagues != null && data.Colleagues.Count > 0)
            {
                foreach (var item in data.Colleagues)
                {
                    var viewBag = new UserModel
                    {
                        CompanyID = company.ID,
                        UserSign = item.UserSign,
                        MobilePhone = item.MobilePhone,
                        PinYin = item.PinYin,
                        UserName = item.UserName,
                        PlatformUserSign = item.PlatformUserSign,
                        DeptNames = item.DeptNames,
                        RoleNames = item.RoleNames,
                        IconUrl = URLCategory.URLAddress(item.IconUrl, company),
                    };
                    // Rows are keyed by GetPrimaryKey, so an item whose key already exists
                    // replaces that row instead of adding a second one.
                    viewBag.ID = viewBag.GetPrimaryKey();

                    await EnvironmentService.Database.InsertOrReplaceAsync(viewBag);
                }
            }

            //删除同事
            if (data.RemoveUsers != null && data.RemoveUsers.Count > 0)
            {
                foreach (var item in data.RemoveUsers)
                {
                    var userModel = new UserModel
                    {
                        UserSign = item,
                        CompanyID = company.ID
                    };
                    // Only UserSign and CompanyID are set, so the delete matches a stored row only
                    // when GetPrimaryKey builds from these two fields the key it gave on insert.
                    // Removals run after the colleague upserts, so a user listed in both ends up
                    // deleted.
                    var primaryKey = userModel.GetPrimaryKey();

                    await EnvironmentService.Database.DeleteAsync<UserModel>(primaryKey);
                }
            }

            //部门信息
            if (data.DeptOpt == LocalDataOptType.All)
            {
                await EnvironmentService.Database.ExecuteAsync("DELETE FROM T_Dept WHERE CompanyID=?", company.ID);
            }

            if (data.Depts != null && data.Depts.Count > 0)
            {
                foreach (var item in data.Depts)
                {
                    var viewBag = new DeptModel
                    {
                        CompanyID = company.ID,
                        DeptCode = item.DeptCode,
                        DeptName = item.DeptName,
                        HideUser = item.HideUser,
                        ParentCode = item.ParentCode,
                        PinYin = item.PinYin,
                    };
                    viewBag.ID = viewBag.GetPrimaryKey();

                    await EnvironmentService.Database.InsertOrReplaceAsync(viewBag);
                }
            }

            //部门同事
            if (data.DeptUserOpt == LocalDataOptType.All)
            {
                await EnvironmentService.Database.ExecuteAsync("DELETE FROM T_DeptUser WHERE CompanyID=?", company.ID);
            }

            if (data.DeptUsers != null && data.DeptUsers.Count > 0)
            {
                foreach (var item in data.DeptUsers)
                {
                    // Each department's user list is stored as one JSON string, giving one row per
                    // DeptCode rather than one per user.
                    var viewBag = new DeptUserModel
                    {
                        CompanyID = company.ID,
                        DeptCode = item.DeptCode,
                        DeptUsers = DataUtils.Helper.JsonHelper.Serialize(item.Users, false),
                    };
                    viewBag.ID = viewBag.GetPrimaryKey();

                    await EnvironmentService.Database.InsertOrReplaceAsync(viewBag);
                }
            }

            //角色信息
            if (data.RoleOpt == LocalDataOptType.All)
            {
                await EnvironmentService.Database.ExecuteAsync("DELETE FROM  T_Role WHERE CompanyID=?", company.ID);
            }

            if (data.Roles != null && data.Roles.Count > 0)
            {
                foreach (var item in data.Roles)
                {
                    var viewBag = new RoleModel
                    {
                        CompanyID = company.ID,
                        RoleID = item.RoleID,
                        RoleName = item.RoleName,
                        PinYin = item.PinYin,
                    };
                    viewBag.ID = viewBag.GetPrimaryKey();

                    await EnvironmentService.Database.InsertOrReplaceAsync(viewBag);
                }
            }

            //角色同事
            if (data.RoleUserOpt == LocalDataOptType.All)
            {
                await EnvironmentService.Database.ExecuteAsync("DELETE FROM  T_RoleUser WHERE CompanyID=?", company.ID);
            }

            if (data.RoleUsers != null && data.RoleUsers.Count > 0)
            {
                foreach (var item in data.RoleUsers)
                {
                    // As with department users, each role's users are kept as a JSON string in one
                    // row per RoleID.
                    var viewBag = new RoleUserModel
                    {
                        CompanyID = company.ID,
                        RoleID = item.RoleID,
                        RoleUsers = DataUtils.Helper.JsonHelper.Serialize(item.Users, false),
                    };
                    viewBag.ID = viewBag.GetPrimaryKey();

                    await EnvironmentService.Database.InsertOrReplaceAsync(viewBag);
                }
            }

            // Any database exception propagates to the catch in SyncDataAsync.
            return true;
        }
    }
}
