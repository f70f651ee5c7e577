/*
 * Wraps server calls and a per-user local cache behind extension methods on the company model. The
 * home and Teamwork layout is fetched from the server and stored under the key
 * "UserLayoutTime:{user sign}", or "UserLayoutTime:0" when nobody is logged in. The layout methods
 * read and write that same key, so fetching the Teamwork layout refreshes what the others see. A
 * layout edit changes the cached list, posts the whole list to the server, and writes it back to
 * the cache only if the save succeeds. The remaining methods forward knowledge-base and report
 * requests and turn failures into null.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Business.KnowledgeBase.DB;
using TORNERIA.EntityModel.Business.KnowledgeBase.Req;
using TORNERIA.EntityModel.DocumentService.Req;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Sync;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using TORNERIA.EntityModel.Business.MasterData.Report;
using TORNERIA.EntityModel.Param.Business.MasterData.Report;

namespace TORNERIA.Mobile.Core.Services.Application
{
    /// <summary>
    /// 应用级公共服务
    /// </summary>
    public static class ApplicationService
    {
        /// <summary>
        /// 根据模块代码获取用户布局
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="moduleCode"></param>
        /// <returns></returns>
        public static async Task<MobileMoudleItemModel> GetUserLayoutItemModelWithCode(this CompanyModel companyModel, string moduleCode)
        {
            // The key must match the one written by GetTeamworkUserLayout, or this read will miss
            // the cached layout.
            string timeKey = string.Format("UserLayoutTime:{0}", companyModel.LoginUser == null ? 0 : companyModel.LoginUser.UserSign);
            ApiItemResult<List<MobileMoudleItemModel>> userLayout = await companyModel.GetLastOperationRecordAsync<ApiItemResult<List<MobileMoudleItemModel>>>(timeKey);
            if (userLayout == null || userLayout.Result == null)
                return null;
            MobileMoudleItemModel dbModel = null;
            // Only top-level items are searched and the first match wins, so a code that appears
            // only in SubItems gives null.
            foreach (MobileMoudleItemModel item in userLayout.Result)
            {
                if (item.ModuleCode == moduleCode)
                {
                    dbModel = item;
                    break;
                }
            }
            return dbModel;
        }
        /// <summary>
        /// 唯一调接口方式： 改动某一项的布局
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="moduleCode"></param>
        /// <param name="dbModel"></param>
        /// <param name="changeStatus"></param>
        /// <returns></returns>
        public static async Task<bool> ChangeUserLayout(this CompanyModel companyModel,string moduleCode, MobileMoudleItemModel dbModel, string changeStatus)
        {
            string timeKey = string.Format("UserLayoutTime:{0}", companyModel.LoginUser == null ? 0 : companyModel.LoginUser.UserSign);
            ApiItemResult<List<MobileMoudleItemModel>> userLayout = await companyModel.GetLastOperationRecordAsync<ApiItemResult<List<MobileMoudleItemModel>>>(timeKey);
            // With no cached layout there is nothing to edit, so the server is not called.
            if (userLayout == null || userLayout.Result == null)
                return false;
            foreach (MobileMoudleItemModel item in userLayout.Result)
            {
                // Only the first top-level item whose code matches is edited: every branch breaks
                // out of the outer loop, except delete when SubItems is null.
                if (item.ModuleCode == moduleCode)
                {
                    // 添加
                    if (changeStatus == "add")
                    {
                        // Codes are collected first so a duplicate is caught: if SubItems already
                        // holds dbModel's code, nothing is added, but the unchanged list is still
                        // saved below.
                        List<string> codeList = new List<string>();
                        foreach (MobileMoudleItemModel subItem in item.SubItems)
                        {
                            codeList.Add(subItem.ModuleCode);
                        }
                        if (codeList.Contains(dbModel.ModuleCode))
                        {
                            break;
                        }
                        item.SubItems.Add(dbModel);
                        break;
                    }
                    //删除
                    else if(changeStatus == "delete")
                    {
                        if (item.SubItems != null)
                        {
                            foreach (MobileMoudleItemModel subItem in item.SubItems)
                            {
                                if (subItem.ModuleCode == dbModel.ModuleCode)
                                {
                                    // The break right after Remove is needed, because the foreach
                                    // enumerator would throw on its next step once the list has
                                    // changed.
                                    item.SubItems.Remove(subItem);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    //替换
                    else
                    {
                        // Any status other than "add" or "delete" means replace. The new model
                        // goes in at the old index so the order is kept: for codes [A, B, C] and
                        // dbModel coded B, index 1 is removed and dbModel is inserted there,
                        // giving [A, dbModel, C]. If no code matches, the list stays as it was.
                        for (int i = item.SubItems.Count, j = 0; j < i; j++)
                        {
                            if (item.SubItems[j].ModuleCode == dbModel.ModuleCode)
                            {
                                item.SubItems.RemoveAt(j);
                                item.SubItems.Insert(j, dbModel);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            // The save runs even when no item matched, so an unmatched moduleCode still sends the
            // unchanged layout.
            bool isOK = await companyModel.SaveUserLayout(userLayout.Result);
            if (isOK)
            {
                await companyModel.SetLastOperationRecordAsync<ApiItemResult<List<MobileMoudleItemModel>>>(timeKey, userLayout);
            }
            return isOK;
        }
        /// <summary>
        /// 保存Home布局
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static async Task<bool> SaveUserLayout(this CompanyModel companyModel, List<MobileMoudleItemModel> postData)
        {
            // The full layout list is the request body; a null response or any non-zero Code
            // counts as failure.
            var result = await companyModel.CallApiAsync<ApiResult>(ApiType.OA_SaveUserLayout, null, postData);
            if (result == null)
                return false;
            return result.Code == 0;
        }
        /// <summary>
        /// 获取未使用的模块列表
        /// </summary>
        /// <param name="companyModel"></param>
        /// <returns></returns>
        public static async Task<ApiItemResult<List<MobileMoudleItemModel>>> ModuleListUnused(this CompanyModel companyModel)
        {
            // The response is passed back whole on Code 0, so callers read Result themselves; any
            // other outcome gives null.
            var result = await companyModel.CallApiAsync<ApiItemResult<List<MobileMoudleItemModel>>>(ApiType.ModuleListUnused);
            if (result != null && result.Code == 0)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// 获取文件夹及文件
        /// </summary>
        /// <param name="cModel"></param>
        /// <param name="folderID"></param>
        /// <returns></returns>
        public static async Task<ApiItemResult<FolderDBModel>> FolderAndSubGet(this CompanyModel cModel, long folderID)
        {
            FolderGetReqModel folder = new FolderGetReqModel();
            folder.FolderId = folderID;
            // IncludeFile asks for the folder's files along with its subfolders.
            folder.IncludeFile = true;
            var result = await cModel.CallApiAsync<ApiItemResult<FolderDBModel>>(ApiType.Knowladge_FolderAndSubGet, null, folder);
            if (result != null && result.Code == 0)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// 获取知识库文件分享地址
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="postModel"></param>
        /// <returns></returns>
        public static async Task<string> ShareAttachmentItemAsync(this CompanyModel companyModel, FileShareAddReqModel postModel)
        {
            // Any exception is swallowed, so callers see the same null for a thrown error, a null
            // response or a non-zero Code.
            try
            {
                var result = await companyModel.CallApiAsync<ApiItemResult<string>>(ApiType.Knowladge_ShareAttachment, null, postModel);
                if (result != null && result.Code == 0)
                {
                    return result.Result;
                }
            }
            catch (Exception)
            {

            }
            return null;
        }
        /// <summary>
        /// 从服务端获取Teamwork层级
        /// </summary>
        /// <returns></returns>
        public static async Task<(bool hasGet, List<MobileMoudleItemModel> moudleList)> GetTeamworkUserLayout(this CompanyModel companyModel)
        {
            string timeKey = string.Format("UserLayoutTime:{0}", companyModel.LoginUser == null ? 0 : companyModel.LoginUser.UserSign);
            // Only a non-null Result is checked, not Code, before the response is cached and
            // reported as fetched.
            var result = await companyModel.CallApiAsync<ApiItemResult<List<MobileMoudleItemModel>>>(ApiType.TeamWork_Userlayout);
            if (result != null && result.Result != null)
            {
                //Teamwork层级 保存到本地
                await companyModel.SetLastOperationRecordAsync<ApiItemResult<List<MobileMoudleItemModel>>>(timeKey, result);
                return (true, result.Result);
            }
            return (false, null);
        }
        /// <summary>
        /// 获取Teamwork层级缓存
        /// </summary>
        /// <param name="companyModel"></param>
        /// <returns></returns>
        public static async Task<List<MobileMoudleItemModel>> GetTeamworkUserLayoutCacheAsync(this CompanyModel companyModel)
        {
            // Reads the local copy only and makes no network call, so it returns null until a
            // fetch has stored a layout.
            string timeKey = string.Format("UserLayoutTime:{0}", companyModel.LoginUser == null ? 0 : companyModel.LoginUser.UserSign);
            ApiItemResult<List<MobileMoudleItemModel>> dbModel = await companyModel.GetLastOperationRecordAsync<ApiItemResult<List<MobileMoudleItemModel>>>(timeKey);
            if (dbModel != null && dbModel.Result != null)
            {
                return dbModel.Result;
            }
            return null;
        }
        /// <summary>
        /// 周报告
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static async Task<ApiItemPageResult<WeekSummaryModel>> WeekSummaryReport(this CompanyModel companyModel, UserWeekSummaryParamModel postData)
        {
            try
            {
                // Unlike the other calls here, Code is not checked, so a response carrying an
                // error code is still returned; only a null response or an exception gives null.
                var result = await companyModel.CallApiAsync<ApiItemPageResult<WeekSummaryModel>>(ApiType.WeekSummaryReport, null, postData);
                if (result != null)
                {
                    return result;
                }
            }
            catch (Exception)
            {

            }
            return null;
        }
        /// <summary>
        /// 年报告
        /// </summary>
        /// <param name="companyModel"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static async Task<ApiItemPageResult<UserYearSummaryModel>> YearSummaryReport(this CompanyModel companyModel, UserYearSummaryParamModel postData)
        {
            try
            {
                // As with the week report, any non-null response is returned whatever its Code.
                var result = await companyModel.CallApiAsync<ApiItemPageResult<UserYearSummaryModel>>(ApiType.YearSummaryReport, null, postData);
                if (result != null)
                {
                    return result;
                }
            }
            catch (Exception)
            {

            }
            return null;
        }

    }
}
