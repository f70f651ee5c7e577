/*
 * Wraps the app's OA, template, master-data, document and report calls as static methods, some as
 * CompanyModel extensions, over company.CallApiAsync. Each call passes an ApiType, an optional
 * dictionary of named values built by Args, and an optional body object. Results come back in
 * three styles: the raw result for the caller to inspect, a (success, result) tuple, or the bare
 * payload with null, false or 0 on failure. IsOk is the single success test, and the ResultOrToast
 * overloads add an error toast for callers that only need the payload. None of these methods keeps
 * state between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.Comment.DB;
using TORNERIA.EntityModel.Business.OA.Follow.DB;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Param;
using TORNERIA.EntityModel.Business.OA.Read.Rsp;
using TORNERIA.EntityModel.Business.TeamWork.Rsp;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Param.Business.MasterData;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Param.Query;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Services.OA
{
    public static partial class OAService
    {
        /// <summary>
        /// Turns (key, value) pairs into the named-value dictionary that CallApiAsync takes. For
        /// example, Args(("formID", "F1"), ("docEntry", "7")) yields two entries. ToDictionary
        /// throws on a repeated or null key, so each key must appear once; null values are kept as
        /// they are.
        /// </summary>
        static Dictionary<string, object> Args(params (string Key, object Value)[] pairs)
        {
            return pairs.ToDictionary(c => c.Key, c => c.Value);
        }

        /// <summary>
        /// The one success rule for every call here is a non-null result whose Code is 0. A null
        /// result counts as failure instead of throwing a NullReferenceException.
        /// </summary>
        static bool IsOk(ApiResult result) => result != null && result.Code == 0;

        #region OA

        /// <summary>
        /// A page of OA items of one order type (the order type is put into the request).
        /// </summary>
        public static async Task<OAListSlipRspModel<OABaseModel>> OAListNew(this CompanyModel company, ListSlipReqModel queryParams, OAOrderType orderType)
        {
            // Only the OA read request subtype carries an OrderType, so the order type is stamped
            // only when queryParams is that type. Any other ListSlipReqModel is sent unchanged and
            // orderType is dropped. The caller's object is changed in place.
            if (queryParams is EntityModel.Business.OA.Read.Req.OAListSlipReqModel oaReq)
            {
                oaReq.OrderType = orderType;
            }
            // The list request is sent as the body, with no named values.
            return await company.CallApiAsync<OAListSlipRspModel<OABaseModel>>(ApiType.OA_List, null, queryParams);
        }

        public static async Task<ApiItemResult<int>> WatingMeApproveCountAsync(CompanyModel company, ListSlipReqModel model)
        {
            // Returns the raw result, so the caller must check Code before trusting the count.
            return await company.CallApiAsync<ApiItemResult<int>>(ApiType.OAWaitMeApproveCount, null, model);
        }

        public static async Task<(bool, ApiItemResult<OABaseModel>)> OABillDetail(CompanyModel company, OAOrderType orderType, long docEntry)
        {
            // orderType is sent as its integer value, alongside docEntry, with no body.
            var result = await company.CallApiAsync<ApiItemResult<OABaseModel>>(ApiType.OA_BillDetail,
                Args(("orderType", (int)orderType), ("docEntry", docEntry)));
            // Success needs both Code 0 and a payload, so an OK reply with no bill still reports
            // false. The result is returned either way so the caller can show its Msg.
            return (IsOk(result) && result.Result != null, result);
        }

        /// <summary>
        /// Creates the OA; Result is the new DocEntry.
        /// </summary>
        public static async Task<(bool, ApiItemResult<long>)> CreateOA(CompanyModel company, OABaseModel oaModel)
        {
            // The flag checks Code only. On failure the result is still returned so its Msg is
            // available.
            var result = await company.CallApiAsync<ApiItemResult<long>>(ApiType.OA_Create, null, oaModel);
            return (IsOk(result), result);
        }

        /// <summary>
        /// Creates an approval with the chosen approval templates.
        /// </summary>
        public static async Task<(bool, ApiItemResult<long>)> CreateApproveOA(CompanyModel company, OAApproveModel approveModel, List<DocApproveTemplateModel> templates)
        {
            // The approval and its templates travel together in one anonymous body object with the
            // members Approve and Templates.
            var result = await company.CallApiAsync<ApiItemResult<long>>(ApiType.Approve_Create, null,
                new { Approve = approveModel, Templates = templates });
            return (IsOk(result), result);
        }

        public static async Task<ApiItemResult<DocApproveTemplateModel>> GetApproveTemplateListAsync(CompanyModel company, RequestUserApproveTemplateParamModel paramsModel)
        {
            // Raw result; no success check or toast happens here.
            return await company.CallApiAsync<ApiItemResult<DocApproveTemplateModel>>(ApiType.DocApproveTemplate, null, paramsModel);
        }

        public static async Task<bool> CanAddNextStageApproveUserAsync(CompanyModel company, long approveID)
        {
            // A failure and a successful answer of false both give false, so the caller cannot
            // tell them apart.
            var result = await company.CallApiAsync<ApiItemResult<bool>>(ApiType.CanAddNextStageApproveUser, Args(("approveID", approveID)));
            return IsOk(result) && result.Result;
        }

        public static async Task<int> GetApproveNeedSelectUser(CompanyModel company, long approveID)
        {
            var result = await company.CallApiAsync<ApiItemResult<int>>(ApiType.ApproveNeedSelectUser, Args(("approveID", approveID)));
            // Any failure yields 0, the same value as a successful answer of 0.
            return IsOk(result) ? result.Result : 0;
        }

        /// <summary>
        /// Agrees, refuses or passes on an approval with the reply.
        /// </summary>
        public static async Task<(bool, ApiItemResult<OABaseModel>)> OAApproveOrderComment(CompanyModel company, CommentDBModel replyModel)
        {
            // Unlike OABillDetail, the flag does not require a non-null payload, so callers
            // reading result.Result should still check it for null.
            var result = await company.CallApiAsync<ApiItemResult<OABaseModel>>(ApiType.OA_ApproveOrder, null, replyModel);
            return (IsOk(result), result);
        }

        /// <summary>
        /// Adds a reply; Result is the reply's code.
        /// </summary>
        public static async Task<(bool, ApiItemResult<long>)> AddOaComment(CompanyModel company, CommentDBModel replyModel)
        {
            // The reply goes as the body with no named values, and the flag checks Code only.
            var result = await company.CallApiAsync<ApiItemResult<long>>(ApiType.OA_Add_Comment, null, replyModel);
            return (IsOk(result), result);
        }

        /// <summary>
        /// Scores a journal; null when it failed.
        /// </summary>
        public static async Task<ApiResult> OAJounalScore(CompanyModel company, CommentDBModel replyModel, int score)
        {
            // The score goes as a named value while the reply is the body. On failure null is
            // returned, so the server's Msg never reaches the caller.
            var result = await company.CallApiAsync<ApiResult>(ApiType.OA_Journal_Score, Args(("score", score)), replyModel);
            return IsOk(result) ? result : null;
        }

        public static async Task<(bool, ApiResult)> OAConcern(CompanyModel company, int concern, ConcernModel concernModel)
        {
            // concern is passed through as an int with the ConcernModel as body. Both the flag and
            // the result come back, so the caller can read Msg.
            var result = await company.CallApiAsync<ApiResult>(ApiType.OA_Concern, Args(("concern", concern)), concernModel);
            return (IsOk(result), result);
        }

        public static async Task<LookUserImportantModel> MyImportantUser(CompanyModel company)
        {
            // Takes no named values and no body, and returns null on any failure.
            var result = await company.CallApiAsync<ApiItemResult<LookUserImportantModel>>(ApiType.MyImportantUser);
            return IsOk(result) ? result.Result : null;
        }

        #endregion

        #region 模板

        public static async Task<TemplateRspModel> OATemplateDetail(CompanyModel company, long templateID)
        {
            // Failure gives null silently, unlike create and modify below, which also show a
            // toast.
            var result = await company.CallApiAsync<ApiItemResult<TemplateRspModel>>(ApiType.OA_TemplateDetail, Args(("templateID", templateID)));
            return IsOk(result) ? result.Result : null;
        }

        public static async Task<TemplateRspModel> OACreateTemplate(CompanyModel company, TemplateRspModel templateModel)
        {
            // ResultOrToast shows the error itself, so a null return means the user has already
            // seen a toast.
            var result = await company.CallApiAsync<ApiItemResult<TemplateRspModel>>(ApiType.OA_CreateTemplate, null, templateModel);
            return ResultOrToast(result);
        }

        public static async Task<TemplateRspModel> OATemplateModify(CompanyModel company, long templateID, TemplateRspModel templateModel)
        {
            // templateID is a named value and the edited template is the body; the method returns
            // null on failure, after a toast.
            var result = await company.CallApiAsync<ApiItemResult<TemplateRspModel>>(ApiType.OA_ModifyTemplate, Args(("templateID", templateID)), templateModel);
            return ResultOrToast(result);
        }

        public static async Task<bool> OATemplateDelete(CompanyModel company, long templateID)
        {
            // Here the ApiResult overload of ResultOrToast applies, giving true or false instead
            // of a payload.
            var result = await company.CallApiAsync<ApiResult>(ApiType.OA_Template_Delete, Args(("templateID", templateID)));
            return ResultOrToast(result);
        }

        public static async Task<ApiItemResult<List<IconModel>>> GetAllIconAsync(CompanyModel company)
        {
            // Raw result with no check.
            return await company.CallApiAsync<ApiItemResult<List<IconModel>>>(ApiType.GetAllIcon);
        }

        public static async Task<ApiItemResult<List<ExpTypeModel>>> ExpTypeAsync(CompanyModel company)
        {
            // Returns the whole result on success and null otherwise, so callers need not check
            // Code but lose Msg on failure.
            var result = await company.CallApiAsync<ApiItemResult<List<ExpTypeModel>>>(ApiType.OA_ExpType);
            return IsOk(result) ? result : null;
        }

        /// <summary>
        /// Payload-returning variant for ApiItemResult&lt;T&gt;; the class constraint lets it
        /// return null on failure.
        /// </summary>
        static T ResultOrToast<T>(ApiItemResult<T> result) where T : class
        {
            if (IsOk(result))
                return result.Result;
            // The server's Msg is shown when present; a null result or a null Msg falls back to
            // the NetRequestFailed text.
            Helpers.ToastHelper.ShowToastError(result?.Msg ?? Resource.AppResource.NetRequestFailed);
            return null;
        }

        /// <summary>
        /// Same toast rule for calls with no payload, reduced to a bool.
        /// </summary>
        static bool ResultOrToast(ApiResult result)
        {
            if (IsOk(result))
                return true;
            Helpers.ToastHelper.ShowToastError(result?.Msg ?? Resource.AppResource.NetRequestFailed);
            return false;
        }

        #endregion

        #region 主数据

        public static async Task<ApiItemPageResult<LookBPartnerListItemModel>> BPartnerListAsync(CompanyModel company, BPartnerListParamModel paramsModel)
        {
            // The paged result is returned raw; paging and filters travel in the body model.
            return await company.CallApiAsync<ApiItemPageResult<LookBPartnerListItemModel>>(ApiType.OA_BPartnerList, null, paramsModel);
        }

        public static async Task<ApiItemPageResult<LookBPartnerListItemModel>> NearbyBPartnerListAsync(CompanyModel company, NearbyBPartnerParamModel paramsModel)
        {
            // Same shape as BPartnerListAsync, with the nearby parameters in the body.
            return await company.CallApiAsync<ApiItemPageResult<LookBPartnerListItemModel>>(ApiType.OA_NearbyBPartnerList, null, paramsModel);
        }

        public static async Task<ApiItemPageResult<LookContactListItemModel>> ContactListAsync(this CompanyModel company, ContactListParamModel paramsModel)
        {
            // Declared as an extension method, so it can be called as
            // company.ContactListAsync(...).
            return await company.CallApiAsync<ApiItemPageResult<LookContactListItemModel>>(ApiType.OA_ContactList, null, paramsModel);
        }

        public static async Task<ApiItemPageResult<LookProjectListItemModel>> ProjectListAsync(CompanyModel company, ProjectListParamModel paramsModel)
        {
            // Raw paged result, with the parameters in the body.
            return await company.CallApiAsync<ApiItemPageResult<LookProjectListItemModel>>(ApiType.OA_ProjectList, null, paramsModel);
        }

        /// <summary>
        /// Groups of business partners, of one partner type when given.
        /// </summary>
        public static async Task<List<PartnerGroupModel>> PartnerGroupAsync(CompanyModel company, PartnerType? partnerType = null)
        {
            // A missing partner type is sent as an empty string instead of being left out, so the
            // key is always present. A given type is sent as its integer in text; for example, an
            // enum value of 2 becomes "2".
            var result = await company.CallApiAsync<ApiItemResult<List<PartnerGroupModel>>>(ApiType.OA_PartnerGroup,
                Args(("partnerType", partnerType.HasValue ? ((int)partnerType.Value).ToString() : "")));
            return IsOk(result) ? result.Result : null;
        }

        public static async Task<ApiItemResult<List<CustomFieldModel>>> TableFieldListAsync(CompanyModel company, string tableName)
        {
            // tableName goes unchanged as a named value. The whole result comes back on success
            // and null on failure.
            var result = await company.CallApiAsync<ApiItemResult<List<CustomFieldModel>>>(ApiType.OA_CustomerField_TableFieldList, Args(("tableName", tableName)));
            return IsOk(result) ? result : null;
        }

        public static async Task<LookHomeBPartnerInfoModel> MasterDataBPartnerHomeAsync(CompanyModel company, string cardCode, bool showError)
        {
            var result = await company.CallApiAsync<ApiItemResult<LookHomeBPartnerInfoModel>>(ApiType.OA_MasterData_BPartnerHome, Args(("cardCode", cardCode)));
            // showError chooses between ResultOrToast, which toasts on failure, and a silent
            // check; both paths return null on failure.
            return showError ? ResultOrToast(result) : (IsOk(result) ? result.Result : null);
        }

        public static async Task<LookHomeContactInfoModel> MasterDataContactHomeAsync(CompanyModel company, string code, bool showError)
        {
            var result = await company.CallApiAsync<ApiItemResult<LookHomeContactInfoModel>>(ApiType.OA_MasterData_ContactHome, Args(("code", code)));
            // Same rule as MasterDataBPartnerHomeAsync, keyed by the contact code.
            return showError ? ResultOrToast(result) : (IsOk(result) ? result.Result : null);
        }

        public static async Task<bool> UpdatePartnerOwnerCodeAsync(CompanyModel company, string cardCode, int userSign)
        {
            // The partner's card code travels under the key "code", the same key the contact
            // variant uses for its numeric code.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_UpdatePartnerOwnerCode, Args(("code", cardCode), ("userSign", userSign))));
        }

        public static async Task<bool> UpdateContactOwnerCodeAsync(CompanyModel company, long code, int userSign)
        {
            // Both code and userSign go as named values with no body; failure shows a toast and
            // returns false.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_UpdateContactOwnerCode, Args(("code", code), ("userSign", userSign))));
        }

        public static async Task<bool> AddPartnerShareUserAsync(CompanyModel company, string cardCode, List<int> users)
        {
            // The user list is the body and the partner code a named value; on failure the method
            // shows a toast and returns false.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_AddPartnerShareUser, Args(("code", cardCode)), users));
        }

        public static async Task<bool> AddContactShareUserAsync(CompanyModel company, int code, List<int> users)
        {
            // The contact code is an int here but a long in UpdateContactOwnerCodeAsync; both go
            // as the named value "code".
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_AddContactShareUser, Args(("code", code)), users));
        }

        public static async Task<bool> DelPartnerShareUserAsync(CompanyModel company, string cardCode, List<int> users)
        {
            // Same shape as AddPartnerShareUserAsync, with a different ApiType.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_DelPartnerShareUser, Args(("code", cardCode)), users));
        }

        public static async Task<bool> DelContactShareUserAsync(CompanyModel company, int code, List<int> users)
        {
            // Mirror of AddContactShareUserAsync, with the same named value and body.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.OA_DelContactShareUser, Args(("code", code)), users));
        }

        #endregion

        #region 单据

        /// <summary>
        /// The document as table name to rows.
        /// </summary>
        public static async Task<ApiItemResult<object>> GetBillDataAsync(CompanyModel company, string formID, string docEntry)
        {
            // docEntry is a string here and in the other document calls. The result is raw, so the
            // caller checks Code.
            return await company.CallApiAsync<ApiItemResult<object>>(ApiType.OA_GetData, Args(("formID", formID), ("docEntry", docEntry)));
        }

        /// <summary>
        /// Saves a new document; Result is its DocEntry.
        /// </summary>
        public static async Task<ApiItemResult<object>> AddDocumentAsync(CompanyModel company, string formID, object data)
        {
            // The document body is passed as an untyped object, with formID as a named value.
            return await company.CallApiAsync<ApiItemResult<object>>(ApiType.OA_AddDocument, Args(("formID", formID)), data);
        }

        public static async Task<ApiItemResult<object>> UpdateDocumentAsync(CompanyModel company, string formID, string docEntry, object data)
        {
            // Same as AddDocumentAsync, plus docEntry to pick the document being updated.
            return await company.CallApiAsync<ApiItemResult<object>>(ApiType.OA_UpdateDocument, Args(("formID", formID), ("docEntry", docEntry)), data);
        }

        /// <summary>
        /// Server checks of a document before saving; null when the check could not run.
        /// </summary>
        public static async Task<ApiArrayResult<OrderCheckModel>> OrderCheckAsync(CompanyModel company, string formID, DataSet data, OrderActionType actionType)
        {
            // The DataSet is the body and actionType goes as its integer value. The raw result is
            // returned without checking Code.
            var result = await company.CallApiAsync<ApiArrayResult<OrderCheckModel>>(ApiType.MD_OrderCheck,
                Args(("formID", formID), ("actionType", (int)actionType)), data);
            return result;
        }

        public static async Task<bool> DeleteDocumentOA(CompanyModel company, string formID, string docEntry)
        {
            // Delete and cancel share the same named values and the toast-on-failure rule; only
            // the ApiType differs.
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.Delete_DocumentOA, Args(("formID", formID), ("docEntry", docEntry))));
        }

        public static async Task<bool> CancelDocumentOA(CompanyModel company, string formID, string docEntry)
        {
            return ResultOrToast(await company.CallApiAsync<ApiResult>(ApiType.Cancel_DocumentOA, Args(("formID", formID), ("docEntry", docEntry))));
        }

        public static async Task<ApiItemResult<ApproveWorkFlowDataModel>> ApproveWorkFlowDataAsync(CompanyModel company, string docEntry)
        {
            // Raw result, keyed by docEntry alone.
            return await company.CallApiAsync<ApiItemResult<ApproveWorkFlowDataModel>>(ApiType.ApproveWorkFlowData, Args(("docEntry", docEntry)));
        }

        public static async Task<ApiItemResult<MobileDesignAttachmentModel>> GetMobileDesignAttachmentAsync(CompanyModel company, string uploadValue)
        {
            return await company.CallApiAsync<ApiItemResult<MobileDesignAttachmentModel>>(ApiType.GetMDAttachmentList, Args(("uploadValue", uploadValue)));
        }

        /// <summary>
        /// Saves the attachment group; Result is the group's code.
        /// </summary>
        public static async Task<ApiItemResult<string>> SaveMobileDesignAttachmentAsync(CompanyModel company, string uploadValue, List<AttachmentItemModel> postData)
        {
            // A null uploadValue is sent as an empty string, so the named value is never null.
            return await company.CallApiAsync<ApiItemResult<string>>(ApiType.SetMDAttachmentList, Args(("uploadValue", uploadValue ?? "")), postData);
        }

        #endregion

        #region 查询与报表

        public static async Task<ExecuteQueryBackNewModel> ExecuteQueryAsync(CompanyModel company, string queryID, int currentPage = 1,
            PostExecuteQueryParamModel postParam = null, int pageSize = 20)
        {
            // The defaults ask for page 1 with 20 rows. A null postParam is replaced by an empty
            // model, so a body is always sent.
            return await company.CallApiAsync<ExecuteQueryBackNewModel>(ApiType.OA_ExecuteQuery,
                Args(("queryID", queryID), ("currentPage", currentPage), ("pageSize", pageSize)), postParam ?? new PostExecuteQueryParamModel());
        }

        public static async Task<ExecuteQueryBackNewModel> GetAlertDataOfMobileDesignAsync(CompanyModel company, string docEntry, string projectCode, int currentPage, int pageSize)
        {
            // All four values go as named values; no body is sent and the result is raw.
            return await company.CallApiAsync<ExecuteQueryBackNewModel>(ApiType.AlarmData,
                Args(("docEntry", docEntry), ("projectCode", projectCode), ("currentPage", currentPage), ("pageSize", pageSize)));
        }

        public static async Task<ApiSingleItemPageResult<string>> ExportReportDataToHtmlAsync(CompanyModel company, string reportID, string queryID, int currentPage, Dictionary<string, object> queryParams)
        {
            // A null queryParams becomes an empty dictionary, so the body is never null.
            return await company.CallApiAsync<ApiSingleItemPageResult<string>>(ApiType.OA_ReportDataToHtml,
                Args(("reportID", reportID), ("queryID", queryID), ("currentPage", currentPage)), queryParams ?? new Dictionary<string, object>());
        }

        public static async Task<ApiSingleItemPageResult<string>> DocumentToHtmlAsync(CompanyModel company, string reportID, string formID, string docEntry, int currentPage)
        {
            // Addresses the document by formID and docEntry; the overload below addresses it by
            // workFlowID through a different ApiType.
            return await company.CallApiAsync<ApiSingleItemPageResult<string>>(ApiType.OA_DocumentToHtml_FormID,
                Args(("reportID", reportID), ("formID", formID), ("docEntry", docEntry), ("currentPage", currentPage)));
        }

        public static async Task<ApiSingleItemPageResult<string>> DocumentToHtmlAsync(CompanyModel company, string reportID, long workFlowID, int currentPage)
        {
            // Same page-by-page HTML result, but found by workFlowID instead of form and entry.
            return await company.CallApiAsync<ApiSingleItemPageResult<string>>(ApiType.OA_DocumentToHtml_WorkFlowID,
                Args(("reportID", reportID), ("workFlowID", workFlowID), ("currentPage", currentPage)));
        }

        public static async Task<ApiItemResult<List<FormPrintTemplateModel>>> GetDocumentPrintReportTemplateAsync(CompanyModel company, string formID, long docEntry)
        {
            // docEntry is a long here, unlike the string docEntry of the HTML and PDF calls.
            return await company.CallApiAsync<ApiItemResult<List<FormPrintTemplateModel>>>(ApiType.GetDocumentPrintTemplate,
                Args(("formID", formID), ("docEntry", docEntry)));
        }

        /// <summary>
        /// The PDF of a document; null when it could not be made.
        /// </summary>
        public static async Task<byte[]> DocumentToPdfAsync(CompanyModel company, string reportID, string formID, string docEntry)
        {
            var result = await company.CallApiAsync<ApiItemResult<byte[]>>(ApiType.OA_DocumentToPdf,
                Args(("reportID", reportID), ("formID", formID), ("docEntry", docEntry)));
            // Returns null on any failure, so the caller cannot tell a failed call from an empty
            // payload.
            return IsOk(result) ? result.Result : null;
        }

        #endregion
    }
}
