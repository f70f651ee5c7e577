/*
 * Keeps the company's mobile designer projects and their forms in the local database and serves
 * them to callers. SyncDataAsync pages through projects changed since the stored MobileDesign
 * timestamp, saves each one through SaveDataAsync, and advances the timestamp only when nothing
 * failed. It then calls RemoveNotExistProjectAsync to delete projects the server no longer lists.
 * The two GetMobileDesignProjectDataAsync overloads read locally first; on a miss they fetch one
 * project, save it through SaveDataAsync and read it back. Form info and control settings are
 * fetched from the API on every call.
 */
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Result;
using TORNERIA.DataUtils;
using TORNERIA.Mobile.Core.Models;
using ApiConfig = TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Sync;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;


namespace TORNERIA.Mobile.Core.Services.Sync
{
    /// <summary>
    /// 移动设计器
    /// </summary>
    public static class MobileDesignService
    {
        /// <summary>
        /// 同步所有数据
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        public static async Task<bool> SyncDataAsync(CompanyModel company)
        {
            try
            {
                //获取上次同步时间
                var lastSyncTime = await company.GetTimestampAsync(TimestampType.MobileDesign);

                int currentPage = 1;
                int pageSize = 20;
                // totalPage starts at 1, so the first page is always requested, and each
                // successful response replaces it with the server's TotalPage. A failed request
                // keeps the previous value, so a failure on page 1 ends the loop after that page.
                long totalPage = 1;
                // Each successful page overwrites this value instead of comparing against it, so
                // it ends up holding the LastModifyTime of the last successful page.
                var maxUpdateTime = 0L;
                var hasError = false;

                while (currentPage <= totalPage)
                {
                    // Every page is requested with the same lastSyncTime, so all pages belong to
                    // one change query.
                    var parameters = new Dictionary<string, object>
                    {
                        { "currentPage", currentPage },
                        { "pageSize", pageSize },
                        { "lastSyncTime", lastSyncTime }
                    };

                    var result = await company.CallApiAsync<DataSyncItemPageResult<ProjecDesignModel>>(ApiConfig.ApiType.MobileDesign_MobileDesignProject, parameters);
                    if(result != null && result.Code == 0)
                    {
                        var projectList = result.Result;
                        totalPage = result.TotalPage;
                        maxUpdateTime = result.LastModifyTime;

                        if (projectList != null && projectList.Count > 0)
                        {
                            foreach (var item in projectList)
                            {
                                // A failing project is logged and marks the run as failed, but the
                                // remaining projects and pages are still processed.
                                try
                                {
                                    await SaveDataAsync(company, item); 
                                }
                                catch (System.Exception ex)
                                {
                                    hasError = true;
                                    LogHelper.Error(ex, $"同步公司{company.Name}移动设计器数据出错");
                                }
                            }
                        }
                    }
                    else
                    {
                        // A null response or a non-zero code marks the run as failed and the loop
                        // moves on to the next page; result?.Msg lets the message be built when
                        // the response is null.
                        LogHelper.Error($"同步公司{company.Name}移动设计器数据出错," + result?.Msg);
                        hasError = true;
                    }

                    currentPage = currentPage + 1;
                }

                // After any error the stored timestamp is left as it was, so the next sync asks
                // for the same window again; if three pages all succeed, it is set to page 3's
                // LastModifyTime. The cleanup below runs either way.
                if (!hasError)
                {
                    //更新同步时间
                    await company.SetTimestampAsync(TimestampType.MobileDesign, maxUpdateTime);
                }

                //删除多余数据
                await RemoveNotExistProjectAsync(company);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex, $"同步公司{company.Name}移动设计器数据出错!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存数控件据
        /// </summary>
        /// <param name="company"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        static async Task<bool> SaveDataAsync(CompanyModel company, ProjecDesignModel data)
        {
            // Null data saves nothing and returns false.
            if (data == null) return false;

            //保存表头 
            MobileDesignProjectModel datahead = new MobileDesignProjectModel
            {
                Code = data.Code,
                ID = $"{company.ID}_{data.Code}",
                Comment = data.Comment,
                CompanyID = company.ID,
                EntityData = data.EntityData,
                Name = data.Name,
                NeedScore = data.NeedScore,
                ObjCode = data.ObjCode,
                ObjType = data.ObjType,
                ScoreUserType = data.ScoreUserType.GetValueOrDefault(),
                UpdateTiemMS = data.UpdateTimeMS
            };

            // The header is written first, under ID "{companyID}_{Code}". Then the company's
            // T_OMFL1 rows for this project code are deleted, even when Forms is null or empty,
            // which leaves none behind. An exception in these steps reaches the caller after the
            // header is already stored.
            await EnvironmentService.Database.InsertOrReplaceAsync(datahead);

            //先删除菜单
            await EnvironmentService.Database.ExecuteAsync("DELETE FROM T_OMFL1 WHERE CompanyID=? AND Code=?", company.ID, data.Code);

            //保存菜单
            if (data.Forms?.Count > 0)
            {
                foreach (var menu in data.Forms)
                {
                    var menuModel = new MobileDesignFormModel
                    {
                        Caption = menu.Caption,
                        ID = $"{company.ID}_{data.Code}_{menu.LineNum}",
                        Code = menu.Code,
                        CompanyID = company.ID,
                        EntityData = menu.EntityData,
                        GuidCode = menu.GuidCode
                    };

                    await EnvironmentService.Database.InsertOrReplaceAsync(menuModel);
                }
            }

            return true;
        }

        /// <summary>
        /// 获取移动设计器菜单
        /// </summary>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public static async Task<MobileDesignProjectModel> GetMobileDesignProjectDataAsync(this CompanyModel company, string projectCode)
        {
            // The lookup uses the same "{companyID}_{code}" ID that SaveDataAsync writes, so a
            // project stored by the sync or by either overload is found without an API call.
            var dataID = $"{company.ID}_{projectCode}";
            var dataModel = (await EnvironmentService.Database.Table<MobileDesignProjectModel>().Where(c => c.ID == dataID).ToListAsync())?.FirstOrDefault();
            if (dataModel != null) return dataModel;

            try
            {
                //从接口获取数据
                var parameters = new Dictionary<string, object>
                    {
                        { "projectID", projectCode }
                    };

                // On a miss the project is fetched by code, saved and read back from the database.
                // A null response, non-zero code, null result or exception all end in null.
                var result = await company.CallApiAsync<ApiItemResult<ProjecDesignModel>>(ApiConfig.ApiType.MobileDesign_GetProjectByCode, parameters);
                if (result != null &&
                    result.Code == 0 &&
                    result.Result != null)
                {
                    //保存数据
                    await SaveDataAsync(company, result.Result);

                    return (await EnvironmentService.Database.Table<MobileDesignProjectModel>().Where(c => c.ID == dataID).ToListAsync())?.FirstOrDefault();
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex, $"获取公司{company.Name}移动设计数据时出错. {projectCode}  ");
            }

            return null;
        }

        /// <summary>
        /// 获取移动设计器数据
        /// </summary>
        /// <param name="project"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static async Task<MobileDesignProjectModel> GetMobileDesignProjectDataAsync(this CompanyModel company, ProjectType project, string dataValue)
        {
            // Matches on company, ObjType and ObjCode; if several rows match, the first one
            // returned is used.
            var dataModel = (await EnvironmentService.Database.Table<MobileDesignProjectModel>().Where(c => c.CompanyID == company.ID && c.ObjType == project && c.ObjCode == dataValue).ToListAsync())?.FirstOrDefault();
            if (dataModel != null) return dataModel;

            try
            {
                //从接口获取数据
                var parameters = new Dictionary<string, object>
                    {
                        { "objType", (int)project },
                        { "objValue", dataValue }
                    };

                var result = await company.CallApiAsync<ApiItemResult<ProjecDesignModel>>(ApiConfig.ApiType.MobileDesign_GetProjectByType, parameters);
                if (result != null &&
                    result.Code == 0 &&
                    result.Result != null)
                {
                    //保存数据
                    await SaveDataAsync(company, result.Result);

                    // The saved project is read back through the code-based overload, which now
                    // finds it locally by the returned Code.
                    return await GetMobileDesignProjectDataAsync(company, result.Result.Code);
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex, $"获取公司{company.Name}移动设计数据时出错. {project} -  {dataValue} ");
            }

            return null;
        }

        /// <summary>
        /// 获取表单信息
        /// </summary>
        /// <param name="formID"></param>
        /// <returns></returns>
        public static async Task<FormInfo> GetFormInfoAsync(this CompanyModel company, string formID)
        {
            // Nothing is stored locally: every call goes to the API, and a null response yields
            // null.
            var formInfo = await company.CallApiAsync<ApiItemResult<FormInfo>>(ApiConfig.ApiType.MobileDesign_FormInfo, new Dictionary<string, object>
                {
                    { "FormID",formID},

                }, null, 0);

            return formInfo?.Result;
        }

        /// <summary>
        /// 获取移动设计器菜单
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static async Task<MobileDesignFormModel> GetMobileDesignFormDataAsync(this CompanyModel company, string guid)
        {
            // Returns the first stored form of this company with that GuidCode, or null when there
            // is none.
            var menuData = await EnvironmentService.Database.Table<MobileDesignFormModel>().Where(c => c.GuidCode == guid && c.CompanyID == company.ID).ToListAsync();
            return menuData?.FirstOrDefault(c => c.GuidCode == guid);
        }

        /// <summary>
        /// 获取控件数据
        /// </summary>
        /// <param name="formID"></param>
        /// <returns></returns>
        public static async Task<FormSettingModel> GetFormsettingAsync(this CompanyModel company, string formID)
        {
            var result = await company.CallApiAsync<ApiItemResult<FormSettingModel>>(ApiConfig.ApiType.MobileDesign_ControlInfo, new Dictionary<string, object>
                {
                    { "formID",formID},

                }, null, 0);

            return result?.Result;
        }

        /// <summary>
        /// 删除多余的项目
        /// </summary>
        /// <returns></returns>
        static async Task<bool> RemoveNotExistProjectAsync(CompanyModel company)
        {
            try
            {
                // Asks the server for every project code it still has, then deletes local projects
                // whose code is missing from that list.
                var projectResutl = await company.CallApiAsync<ApiItemResult<List<string>>>(ApiConfig.ApiType.MobileDesign_GetAllProjectCode);
                var allcodes = projectResutl?.Result;

                // A null response or result deletes nothing and still reports true. A non-null but
                // empty list removes every local project of the company.
                if (allcodes == null) return true;

                //删除重多余项目
                var existList = await EnvironmentService.Database.Table<MobileDesignProjectModel>().Where(c => c.CompanyID == company.ID).ToListAsync();
                foreach (var item in existList)
                {
                    if (!allcodes.Contains(item.Code))
                    {
                        // Rows for this company and code are removed from both T_OMFL and T_OMFL1;
                        // Contains scans the code list once per local project.
                        await EnvironmentService.Database.ExecuteAsync("DELETE FROM T_OMFL WHERE CompanyID=? AND Code=?", company.ID, item.Code);
                        await EnvironmentService.Database.ExecuteAsync("DELETE FROM T_OMFL1 WHERE CompanyID=? AND Code=?", company.ID, item.Code);
                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex, $"删除{company.Name}不存在的移动设计器数据出错!");
                return false;
            }

        }

        /// <summary>
        /// 加载控件数据
        /// </summary>
        /// <returns></returns>
        public static async Task<ObservableCollection<ControlSettingModel>> GetMobileDesignControlInfoAsync(this CompanyModel company, string formID)
        {

            // Null when the response or its result is null; otherwise the Controls of the fetched
            // form setting.
            return (await GetFormsettingAsync(company, formID))?.Controls;
        }
    }
}
