/*
 * Static methods, mostly extensions on CompanyModel, that call the message and OA endpoints
 * through company.CallApiAsync and keep a few local caches as operation records. The group title
 * list is fetched page by page by MessageGroupList, which returns the next data point and stores
 * the pages gathered so far through StoreMessageGroupTitleAsync, so GetMessageGroupTitleCacheAsync
 * can serve them later. MessageOAListAsync chooses the OA model type from the request's message
 * type and converts the typed reply into a common OABaseModel list. Other methods delete groups,
 * mark items read, exchange an alarm code for a query ID, look up companies by code and check for
 * an app update, whose last check time has its own cache record. Several methods report a missing
 * or unsuccessful reply as null, false or 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.ApiRequest;
using TORNERIA.DataUtils.Models;
using TORNERIA.DataUtils.Security;
using TORNERIA.EntityModel.Business.Message.ApiData;
using TORNERIA.EntityModel.Business.Message.Req;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.Req;
using TORNERIA.EntityModel.Business.OA.Comment.Resp;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Read.Rsp;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Models;
using ApiConfig = TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Services.Message
{
    /// <summary>
    /// 信息服务-API
    /// </summary>
    public static class MessageService
    {
        /// <summary>
        /// 信息圈子列表，缓存接口(公共方法)
        /// </summary>
        public static async Task<List<MessageGroupTitleListItemModel>> GetMessageGroupTitleCacheAsync(this CompanyModel companyModel)
        {
            // Reads the list written by StoreMessageGroupTitleAsync under the same key; a missing
            // record gives an empty list, so callers can AddRange without a null check.
            var cache =
                await companyModel.GetLastOperationRecordAsync<List<MessageGroupTitleListItemModel>>(
                    "MessageGroupTitleList");
            if (cache == null)
            {
                return new List<MessageGroupTitleListItemModel>();
            }
            else
            {
                return cache;
            }
        }

        /// <summary>
        /// 信息圈子列表，存储接口(公共方法)
        /// </summary>
        public static async Task<bool> StoreMessageGroupTitleAsync(this CompanyModel companyModel,
            List<MessageGroupTitleListItemModel> sList)
        {
            // Replaces the whole cached list under "MessageGroupTitleList"; when paging, callers
            // pass the merged list.
            return await companyModel.SetLastOperationRecordAsync("MessageGroupTitleList",
                sList);
        }

        /// <summary>
        /// 标记圈子标题为已读(公共方法)
        /// </summary>
        public static async void UserTitleReadMarkAsync(this CompanyModel company,
            MessageGroupTitleListItemModel groupModel)
        {
            try
            {
                // The group is identified by message type, group ID and base type together with
                // the logged-in user's sign; if company.LoginUser is null, the exception is caught
                // below and only written to the console.
                var rModel = new TitleBaseReqMsgModel()
                {
                    MessageType = groupModel.MessageType,
                    GroupID = groupModel.GroupID,
                    BaseType = groupModel.BaseType,
                    UserSign = company.LoginUser.UserSign
                };
                // Callers cannot await this method or see the reply; the reply is only written to
                // the console, and any exception is caught and logged.
                var rResult = await company
                    .CallApiAsync<ApiItemResult<object>>(ApiConfig.ApiType.Message_GroupTitleMarkAsRead, null,
                        rModel);
                Console.WriteLine(rResult);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex?.ToString());
            }
        }

        #region 提醒评论

        /// <summary>
        /// 获取提醒我列表(公共方法)
        /// </summary>
        public static async Task<ApiArraySlipResult<CommentQuoteRespModel>> MessageCommentForMe(
            this CompanyModel company, bool isGetNew = true,
            long datePoint = 0)
        {
            // When fetching the newest items the data point is forced to 0, so datePoint only
            // matters when isGetNew is false.
            var rModel = new CommentMeListReqModel()
            {
                IsGetNew = isGetNew,
                DataPoint = isGetNew ? 0 : datePoint,
                UserSign = company.LoginUser.UserSign,
                CompanyID = company.ID
            };
            var items = await company
                .CallApiAsync<ApiArraySlipResult<CommentQuoteRespModel>>(ApiConfig.ApiType.OA_CommentMeList,
                    null, rModel);
            // The reply is returned whatever its Code; null comes back only when there was no
            // reply.
            if (items != null)
            {
                return items;
            }

            return null;
        }

        #endregion

        #region 信息圈子列表

        /// <summary>
        /// 获取信息圈子列表(公共方法)
        /// </summary>
        public static async Task<ApiArraySlipResult<GroupRspMsgModel>> MessageGroupListAsync(
            this CompanyModel company, GroupListSlipReqMsgModel pModel)
        {
            // Any exception from the call is caught and reported as null, the same as when no
            // reply came back.
            try
            {
                var items = await company
                    .CallApiAsync<ApiArraySlipResult<GroupRspMsgModel>>(ApiConfig.ApiType.Message_GetGroupList,
                        null, pModel);
                if (items != null)
                {
                    return items;
                }
            }
            catch (Exception ex)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// 信息来自OA(多类型)(公共方法)
        /// </summary>
        public static async Task<OAListSlipRspModel<OABaseModel>> MessageOAListAsync(this CompanyModel company,
            ListSlipReqModel pModel)
        {
            // Code starts at 1, so a failed call, a null reply or a non-zero code leaves a
            // non-success result with no items instead of returning null.
            var bModel = new OAListSlipRspModel<OABaseModel>();
            bModel.Code = 1;
            var messageType = MessageType.Default;
            // Only a GroupListSlipReqMsgModel carries a message type; any other request stays at
            // Default and takes the default branch.
            if (pModel is GroupListSlipReqMsgModel) //得到消息类型
            {
                messageType = (pModel as GroupListSlipReqMsgModel).MessageType;
            }

            // Every branch calls the same OA_ListFromMessage endpoint; the message type only
            // chooses the generic type given to CallApiAsync, e.g. an OA审批 request reads its
            // entries as OAApproveModel before they are converted to OABaseModel.
            switch (messageType) //业集合赋值给Base实体集合
            {
                case MessageType.OA审批:
                    var rApproveResult =
                        await company
                            .CallApiAsync<ApiArraySlipResult<OAApproveModel>>(
                                ApiConfig.ApiType.OA_ListFromMessage, null, pModel);
                    // The data point and the ReadOver flag are copied along with the list, so the
                    // caller can ask for the next slice.
                    if (rApproveResult != null && rApproveResult.Code == 0)
                    {
                        bModel.Code = rApproveResult.Code;
                        bModel.DataPoint = rApproveResult.DataPoint;
                        bModel.ReadOver = rApproveResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rApproveResult.Result);
                    }

                    break;
                case MessageType.OA讨论区:
                    var rBBSResult =
                        await company
                            .CallApiAsync<ApiArraySlipResult<OABBSModel>>(
                                ApiConfig.ApiType.OA_ListFromMessage, null, pModel);
                    if (rBBSResult != null && rBBSResult.Code == 0)
                    {
                        bModel.Code = rBBSResult.Code;
                        bModel.DataPoint = rBBSResult.DataPoint;
                        bModel.ReadOver = rBBSResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rBBSResult.Result);
                    }

                    break;
                case MessageType.OA分享:
                    var rShareResult =
                        await company.CallApiAsync<ApiArraySlipResult<OAShareModel>>(ApiConfig.ApiType.OA_ListFromMessage,
                            null, pModel);
                    if (rShareResult != null && rShareResult.Code == 0)
                    {
                        bModel.Code = rShareResult.Code;
                        bModel.DataPoint = rShareResult.DataPoint;
                        bModel.ReadOver = rShareResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rShareResult.Result);
                    }

                    break;
                case MessageType.OA任务:
                    var rTaskResult =
                        await company
                            .CallApiAsync<ApiArraySlipResult<OATaskModel>>(
                                ApiConfig.ApiType.OA_ListFromMessage, null, pModel);
                    if (rTaskResult != null && rTaskResult.Code == 0)
                    {
                        bModel.Code = rTaskResult.Code;
                        bModel.DataPoint = rTaskResult.DataPoint;
                        bModel.ReadOver = rTaskResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rTaskResult.Result);
                    }

                    break;
                case MessageType.OA日志:
                    var rJournalResult =
                        await company
                            .CallApiAsync<ApiArraySlipResult<OAJournalModel>>(
                                ApiConfig.ApiType.OA_ListFromMessage, null, pModel);
                    if (rJournalResult != null && rJournalResult.Code == 0)
                    {
                        bModel.Code = rJournalResult.Code;
                        bModel.DataPoint = rJournalResult.DataPoint;
                        bModel.ReadOver = rJournalResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rJournalResult.Result);
                    }

                    break;
                // Any other message type, including Default, reads the entries directly as
                // OABaseModel.
                default:
                    var rOAResult = await company
                        .CallApiAsync<ApiArraySlipResult<OABaseModel>>(ApiConfig.ApiType.OA_ListFromMessage,
                            null, pModel);
                    if (rOAResult != null && rOAResult.Code == 0)
                    {
                        bModel.Code = rOAResult.Code;
                        bModel.DataPoint = rOAResult.DataPoint;
                        bModel.ReadOver = rOAResult.ReadOver;
                        bModel.Result = OAService.ChangeToListOABaseModel(rOAResult.Result);
                    }

                    break;
            }

            return bModel;
        }

        #endregion

        #region 任务信息

        /// <summary>
        /// 信息预警分类列表(公共方法)
        /// </summary>
        public static async Task<List<WarningCategoryRspMsgModel>> MessageCommentAlertList(
            this CompanyModel company)
        {
            // The category list is returned only when both the reply and its Result are present;
            // Code is not checked.
            var items =
                await company
                    .CallApiAsync<ApiArrayResult<WarningCategoryRspMsgModel>>(
                        ApiConfig.ApiType.OA_CommentAlertList, null);
            if (items != null && items.Result != null)
            {
                return items.Result;
            }

            return null;
        }

        /// <summary>
        /// 工作信息列表(公共方法)
        /// </summary>
        public static async Task<long> MessageGroupList(this CompanyModel company, bool isGetNew,
            long dataPoint)
        {
            try
            {
                // Stays 0 when the last page has been reached (ReadOver is true), when no reply
                // came back, or when the call throws; otherwise it becomes the server's data point
                // for the next page.
                var backDataPoint = 0L;
                // Asks for pages of up to 100 titles.
                var rModel = new GroupListSlipReqMsgModel()
                {
                    IsGetNew = isGetNew,
                    DataPoint = dataPoint,
                    PageSize = 100
                };
                var r = await company
                    .CallApiAsync<ApiArraySlipResult<MessageGroupTitleListItemModel>>(
                        ApiConfig.ApiType.Message_GetGroupTitleList,
                        null, rModel);
                if (r != null && r.Result != null)
                {
                    if (r.ReadOver == false)
                    {
                        backDataPoint = r.DataPoint;
                    }

                    foreach (var m in r.Result)
                    {
                        // Each icon URL is passed through URLCategory.URLAddress with the company
                        // before the list is cached.
                        m.IconUrl = URLCategory.URLAddress(m.IconUrl, company);
                    }

                    // 圈子
                    var storeList = r.Result;
                    // A dataPoint of 0 means the first page, which replaces the cache. For
                    // example, a first call caches 100 titles and returns point P; a call with P
                    // appends the next page, which gives up to 200 cached titles.
                    if (dataPoint != 0)
                    {
                        // A later page is added to the list cached from the earlier pages.
                        storeList = await company.GetMessageGroupTitleCacheAsync();
                        storeList.AddRange(r.Result);
                    }

                    // Also stores an empty first page, which clears the titles cached before.
                    await company.StoreMessageGroupTitleAsync(storeList);
                }

                return backDataPoint;
            }
            catch (Exception ex)
            {
                // Any failure returns 0, the same value that means there are no more pages.
                return 0;
            }
        }

        /// <summary>
        /// 删除群(公共方法)
        /// </summary>
        public static async Task<bool> DeleteGroupTitleAsync(this CompanyModel company,
            TitleBaseReqMsgModel pModel)
        {
            // Counts as deleted only when the reply's Code is 0.
            var items = await company.CallApiAsync<ApiResult>(ApiConfig.ApiType.Message_DeleteGroupTitle,
                null, pModel);
            if (items != null && items.Code == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 群删除群(公共方法)
        /// </summary>
        public static async Task<bool> GroupRemoveAsync(this CompanyModel company, long groupID)
        {
            Dictionary<string, object> dicPar = new Dictionary<string, object>();
            // The group ID is sent as a "groupID" parameter with no request body; success requires
            // Code 0.
            dicPar["groupID"] = groupID.ToString() ?? "";
            var result =
                await company.CallApiAsync<ApiResult>(ApiConfig.ApiType.Message_DeleteGroup, dicPar, null);
            if (result != null && result.Code == 0)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region 信息

        /// <summary>
        /// 插入或更新圈子表信息(公共方法)
        /// </summary>
        public static async Task<bool> InsertOrUpdateMessageGroupAsync(object groupInfo)
        {
            // Accepts either one group object or a List<MessageGroupModel>; a list is written one
            // item at a time through a recursive call.
            if (groupInfo == null)
            {
                return false;
            }
            else if (groupInfo is List<MessageGroupModel>) //群集合
            {
                bool sqlResult = false;
                var gList = groupInfo as List<MessageGroupModel>;
                foreach (var g in gList)
                {
                    sqlResult = await InsertOrUpdateMessageGroupAsync(g);
                }

                // The returned flag comes from the last item written only; an empty list returns
                // false.
                return sqlResult;
            }
            else
            {
                // Any object other than that list type goes straight to InsertOrReplaceAsync on
                // EnvironmentService.Database; true when at least one row was affected.
                int sqlResult = await EnvironmentService.Database.InsertOrReplaceAsync(groupInfo);
                return sqlResult > 0;
            }
        }

        /// <summary>
        /// 用户所在公司信息(公共方法)
        /// </summary>
        public static async Task<List<UserCompanyModel>> GetCompanyInfoWithCompanyCode(string companyCode,
            string serviceAddress)
        {
            try
            {
                // Posts to serviceAddress plus the UserCompany path through ApiClient instead of
                // CallApiAsync, so no CompanyModel is needed; the parameters are encrypted with
                // PlatformEncrypt and sent as JSON.
                var param = new UserCompanyParamModel() {CompanyCode = companyCode};
                var encryptParam = AESEncryptor.PlatformEncrypt(param, "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER");
                var rResult = await ApiClient.PostAsync<ApiItemResult<List<UserCompanyModel>>>(
                    serviceAddress + "/api/UserLogin/V1/UserCompany",
                    encryptParam, MediaFormatterType.Json);
                if (rResult != null && rResult.Result != null)
                {
                    return rResult.Result;
                }
            }
            catch (Exception ex)
            {
                // An exception or a reply without a Result gives null.
                return null;
            }

            return null;
        }

        /// <summary>
        /// 全部标记为已读(公共方法)
        /// </summary>
        public static async void MessageGroupMarkAsRead(this CompanyModel company, long groupID)
        {
            // Callers cannot await this method, and any failure is discarded without logging.
            try
            {
                Dictionary<string, object> dicPar = new Dictionary<string, object>();
                dicPar["groupID"] = groupID.ToString() ?? "";
                await company.CallApiAsync<ApiResult>(ApiConfig.ApiType.Message_GroupMarkAsRead, dicPar, null);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region 公共业务

        /// <summary>
        /// 用预警号换取queryID(公共方法)
        /// </summary>
        public static async Task<string> GetQueryIDWithAlarmCode(this CompanyModel company, string alarmCode)
        {
            Dictionary<string, object> dicPar = new Dictionary<string, object>();
            dicPar["alarmCode"] = alarmCode;
            // The alarm code is sent as a parameter; the query ID string is returned only when
            // Code is 0, otherwise null.
            var result = await company.CallApiAsync<ApiItemResult<string>>(ApiConfig.ApiType.GetQueryIDWithAlarmCode,
                dicPar, null);
            if (result != null && result.Code == 0)
            {
                return result.Result;
            }

            return null;
        }

        #endregion

        #region 升级

        /// <summary>
        /// 检查版本升级(公共方法)
        /// </summary>
        public static async Task<TORNERIAVersionUpdateModel> CheckVersionUpdate()
        {
            var param = new Dictionary<string, object>();
            param["ApiVersion"] = "1.0.0.0";
            // MobileType is "5" on iOS and "1" on every other platform.
            if (Device.RuntimePlatform == "iOS")
            {
                param["MobileType"] = "5";
            }
            else
            {
                param["MobileType"] = "1";
            }

            // The package name and installed version are sent along with the fixed ApiVersion
            // value.
            param["PackageName"] = Xamarin.Essentials.AppInfo.PackageName;
            param["MobileVersion"] = Xamarin.Essentials.AppInfo.Version;
            try //前台api地址写死在第一参数
            {
                // Uses the same encryption as the company lookup and goes to a fixed platform base
                // address rather than to a company's server.
                var EncryptR =
                    AESEncryptor.PlatformEncrypt(param, "AES_KEY_PLACEHOLDER", "AES_IV_PLACEHOLDER");
                return await EnvironmentService.CallPlatformApiAsync<TORNERIAVersionUpdateModel>("http://cloud.platform.example:36010",
                    "/api/Register/MobileUpdate",
                    TORNERIA.DataUtils.Models.RequestType.Post, null, EncryptR, MediaFormatterType.Json);
            }
            catch (Exception ex)
            {
                // Any failure is logged and returned as null, the same as when no update
                // information came back.
                Console.WriteLine(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 版本升级检查缓存(公共方法)
        /// </summary>
        public static async Task<long> GetLastVersionUpdateCache()
        {
            string key = "Key_VersionUpdateTime";
            // Stored as a decimal string with a null company; a missing, empty or unparsable value
            // reads as 0, e.g. "abc" gives 0.
            var str = await HistoryRecordExtensions.GetLastOperationRecordAsync<string>(null, key);
            long result = 0;
            if (!string.IsNullOrEmpty(str))
            {
                try
                {
                    result = long.Parse(str);
                }
                catch (Exception e)
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the time as a decimal string under the key that GetLastVersionUpdateCache reads;
        /// callers cannot await it, so a read made right after the call may run before the write
        /// has finished.
        /// </summary>
        public static async void SetLastVersionUpdateCache(long lastTime)
        {
            string key = "Key_VersionUpdateTime";
            await HistoryRecordExtensions.SetLastOperationRecordAsync(null, key, lastTime.ToString() ?? "");
        }

        #endregion
    }
}
