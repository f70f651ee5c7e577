/*
 * Runs server-side "format search" services that fill or refresh document form fields. A request
 * is built from the form's info, the form's DataSet, the control that fired it and, for fills, the
 * selected rows; it is tagged Fill, Refresh or DeleteRow and posted to the server. The server's
 * answer is returned for the caller to apply. Before the Refresh post, the code checks whether the
 * control has any service at all. That check uses the form's configured service list or the event
 * settings in its form setting, and is skipped in Query, New and Printed modes.
 */
using Prism.Ioc;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Param.FormatSearch;
using TORNERIA.EntityModel.Param.Query;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Extensions;
using TORNERIA.Mobile.Core.Models;
using ApiConfig = TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.ApiConfig;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Sync;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Services.Application
{
    /// <summary>
    /// 格式化服务
    /// </summary>
    public static class FormatSearchService
    {
        /// <summary>
        /// 根据数据构建格式化参数
        /// </summary>
        /// <param name="formID"></param>
        /// <param name="dsSource"></param>
        /// <param name="controlID"></param>
        /// <param name="dtSelectTable"></param>
        /// <returns></returns>
        private static async Task<DocumentFsParamModel> GetFormatSearchParmAsync(CompanyModel company, string formID, DataSet dsSource, string controlID, DataTable dtSelectTable, FormModeType formMode, int indexRow = 0)
        {
            // Form info supplies SourceFormID, which is mapped to the order-form type below.
            FormInfo fi = await MobileDesignService.GetFormInfoAsync(company, formID);

            // A nameless selection table is given the name "Table1" before it is wrapped, so the
            // request always names the table.
            if (dtSelectTable != null && string.IsNullOrEmpty(dtSelectTable.TableName))
                dtSelectTable.TableName = "Table1";
            string dtDetailTable = fi.DetailTable;
            var formSetting = await MobileDesignService.GetFormsettingAsync(company, formID);
            if (formSetting != null)
            {
                ControlSettingModel cs = formSetting.Controls?.Where(find => find.ControlID == controlID).FirstOrDefault();
                if (cs != null)
                {
                    string tableName = cs.TableName;
                }
            }

            OrderFormIDType orderFormType;
            // If SourceFormID is not a name or value of OrderFormIDType, TryParse returns false
            // and leaves the default enum value, which is then sent without any error.
            Enum.TryParse(fi.SourceFormID, out orderFormType);

            // The whole DataSet is sent as the data source, and CurrentRow tells the server which
            // row triggered the call.
            DocumentFsParamModel postModel = new DocumentFsParamModel()
            {
                FormID = formID,
                FormMode = formMode,
                OrderFormID = orderFormType,
                ControlID = controlID,
                CurrentRow = indexRow,
                DataSource = new DataSetModel(dsSource),
                SelectData = new DataTableModel(dtSelectTable)
            };

            return postModel;
        }
        /// <summary>
        /// 格式化服务集合
        /// </summary>
        /// <param name="company"></param>
        /// <param name="formID"></param>
        /// <returns></returns>
        public async static Task<List<FormatSearchModel>> GetFormatSearchAsync(this CompanyModel company, string formID)
        {
            // A null company gives null, while a failed or empty API call gives an empty list, so
            // callers can tell the two apart.
            if (company == null)
                return null;
            Dictionary<string, Object> pars = new Dictionary<string, object>() { { "formid", formID } };
            ApiItemResult<List<FormatSearchModel>> apiItemResult = await company.CallApiAsync<ApiItemResult<List<FormatSearchModel>>>(ApiConfig.ApiType.FS_FormFormatSearch, pars);
            List<FormatSearchModel> result = apiItemResult?.Result;
            if (result == null) result = new List<FormatSearchModel>();
            return result;
        }


        /// <summary>
        /// 是否具有格式化服务
        /// </summary>
        /// <param name="company"></param>
        /// <param name="formID"></param>
        /// <param name="controlID"></param>
        /// <param name="formMode"></param>
        /// <returns></returns>
        private static async Task<bool> HasFormatSearchAsync(CompanyModel company, string formID, string controlID, FormModeType formMode)
        {
            if (string.IsNullOrEmpty(formID))
                return false;

            // No format search runs in these modes, whatever the configuration says.
            if (formMode == FormModeType.Query || formMode == FormModeType.New || formMode == FormModeType.Printed)
            {
                return false;
            }

            //表单内UI配置是否已配置数据填充格式化服务
            List<FormatSearchModel> services = await GetFormatSearchAsync(company, formID);
            if (services != null && services.Count > 0)
            {
                // First way in: a configured service lists this control in its RefreshFields.
                if (services.Exists(c => c.RefreshFields != null && c.RefreshFields.Contains(controlID)))
                    return true;
            }

            //是否触发数据刷新
            var formSetting = await MobileDesignService.GetFormsettingAsync(company, formID);
            if (formSetting == null)
                return false;
            // Second way in: the control must exist in the form setting (matched ignoring case)
            // and an EventFormatSearch entry must name it.
            ControlSettingModel cs = formSetting.Controls.FirstOrDefault(find => string.Compare(find.ControlID, controlID, true) == 0);
            if (cs == null)
                return false;

            string fldName = cs.FieldName;
            if (formSetting.PropertySetting == null || formSetting.PropertySetting.EventFormatSearch == null || formSetting.PropertySetting.EventFormatSearch.Count == 0)
                return false;

            // True only when an event entry matches the control ID ignoring case and lists the
            // current mode's integer value in ExecuteFormModes.
            return formSetting.PropertySetting.EventFormatSearch.Any(c => (c.ExecuteFormModes != null && c.ExecuteFormModes.Contains((int)formMode)) && (string.Compare(c.ControlID, controlID, true) == 0));
        }
        /// <summary>
        /// 执行格式化服务
        /// </summary>
        /// <param name="company"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        private async static Task<DocFormatSearchDataParamModel> ExecuteServerFormatSearchAsync(this CompanyModel company, DocumentFsParamModel postData)
        {
            if (company == null || postData == null)
                return null;

            // The server does the actual filling or refreshing; a null response gives null, as
            // does a response with a null Result.
            ApiItemResult<DocFormatSearchDataParamModel> identityNumberResult = await company.CallApiAsync<ApiItemResult<DocFormatSearchDataParamModel>>(ApiConfig.ApiType.FormatSearch_ExecuteFormatSearch, null,postData);
            if (identityNumberResult == null) { return null; }
            return identityNumberResult.Result;
        }

        /// <summary>
        /// 是否具有控件服务
        /// </summary>
        /// <param name="formID"></param>
        /// <returns></returns>
        public async static Task<FormatSearchModel> GetControlFillFormatSerarchItemAsync(this CompanyModel company, string formID, string controlID)
        {
            if (string.IsNullOrEmpty(formID) || string.IsNullOrEmpty(controlID))
                return null;

            List<FormatSearchModel> services = await GetFormatSearchAsync(company, formID);
            if (services == null || !services.Any())
                return null;

            //是否具有标识执行(控件填充)
            return services.FirstOrDefault(c => c.Action == FormatSearchActionType.Filling && (string.Compare(c.ControlID, controlID, true) == 0) && c.Refresh == false);
        }

        /// <summary>
        /// 服务填充
        /// </summary>
        /// <param name="company"></param>
        /// <param name="formID"></param>
        /// <param name="controlID"></param>
        /// <param name="dsSource"></param>
        /// <param name="dtSelect"></param>
        /// <param name="formMode"></param>
        /// <param name="currentIndexRow"></param>
        /// <returns></returns>
        public async static Task<DocFormatSearchDataParamModel> FillAsync(this CompanyModel company, string formID, string controlID, DataSet dsSource, DataTable dtSelect, FormModeType formMode, int currentIndexRow)
        {
            // A fill needs both the source DataSet and the selected rows, so missing either skips
            // the server call.
            if (company == null || string.IsNullOrEmpty(formID) || dsSource == null || dtSelect == null)
                return null;

            DocumentFsParamModel postModel = await GetFormatSearchParmAsync(company, formID, dsSource, controlID, dtSelect, formMode, currentIndexRow);
            postModel.FormatSearchExecuteType = FormatSearchExecuteType.Fill;
            return await ExecuteServerFormatSearchAsync(company, postModel);
        }

        /// <summary>
        /// 控件变更服务
        /// </summary>
        /// <param name="formID"></param>
        /// <param name="controlID"></param>
        /// <param name="controlValue"></param>
        /// <returns></returns>
        public async static Task<DocFormatSearchDataParamModel> ControlChangedValueAsync(this CompanyModel company, string formID, DataSet dsSource, string controlID, string controlValue, FormModeType formMode, int currentIndexRow = 0)
        {
            // Unlike a fill, a value change is sent only when HasFormatSearchAsync finds a service
            // for this control in the current mode.
            if (!(await HasFormatSearchAsync(company, formID, controlID, formMode)))
                return null;

            // No selection table is sent for a refresh; the server gets the new value in
            // ControlValue instead.
            DocumentFsParamModel postModel = await GetFormatSearchParmAsync(company, formID, dsSource, controlID, null, formMode, currentIndexRow);
            postModel.FormatSearchExecuteType = FormatSearchExecuteType.Refresh;
            postModel.ControlValue = controlValue;
            return await ExecuteServerFormatSearchAsync(company, postModel);
        }
        /// <summary>
        /// 行删除
        /// </summary>
        /// <param name="company"></param>
        /// <param name="formID"></param>
        /// <param name="dsSource"></param>
        /// <param name="controlID"></param>
        /// <param name="formMode"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public async static Task<DocFormatSearchDataParamModel> DeleteControlChangedValueAsync(this CompanyModel company, string formID, DataSet dsSource, string controlID, FormModeType formMode, string tableName)
        {
            // There is no service check here, and CurrentRow falls back to 0. TableName tells the
            // server which table lost a row.
            DocumentFsParamModel postModel = await GetFormatSearchParmAsync(company, formID, dsSource, controlID, null, formMode);
            postModel.FormatSearchExecuteType = FormatSearchExecuteType.DeleteRow;
            postModel.TableName = tableName;
            return await ExecuteServerFormatSearchAsync(company, postModel);
        }
    }
}
