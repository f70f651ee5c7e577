/*
 * Drives a form page whose layout comes from server-side design data. It loads the control
 * definitions and the document or draft data into the shared parameter model, then builds
 * DynamicItemSource, a list of sections each holding row models, for the view. Cell taps open
 * pickers, search pages, choosers or attachment screens. Each returns through a callback that
 * finds the cell again by table, field and row index and writes the value through
 * UpdatePublicDataSource, which refreshes expressions, flags the draft and may start a server
 * linked query that rebuilds the layout. The right navigation button either validates, uploads
 * attachments and saves or submits, or runs a browse-mode action, and Destroy stores a draft for
 * unsaved new forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Models.OA;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.AddressList;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Storage;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.DataUtils.Helper;
using Acr.UserDialogs;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.EntityModel.User;
using System.IO;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Services.Sync;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Business.OA.Param;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Param.Query;
using TORNERIA.EntityModel.Param.FormatSearch;
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Business.WorkFlow;
using TORNERIA.EntityModel.Business;
using Xamarin.Essentials;

using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Business.Views.Designer;
using TORNERIA.Mobile.Business.Views.Dialog;
using TORNERIA.Mobile.Business.Views.OA.Customer;
using TORNERIA.Mobile.Business.Views.OA.Project;
using TORNERIA.Mobile.Business.Views.OAWrite;
using TORNERIA.Mobile.Business.Views.OAWrite.Attached;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    /// <summary>
    /// All page state lives in _paramsModel and DynamicItemSource. The static
    /// OADesignHandDataHandle, AttachmentDataHandle and DataSourceDataHandle helpers receive
    /// _paramsModel and work on it, so this class mostly sequences their calls and refreshes the
    /// view.
    /// </summary>
    public class OADesignEditPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Assigned in InitWithInfo from the navigation or tab parameters. Most methods dereference
        /// it without a null check, so they rely on InitWithInfo having received an
        /// OADesignParamsModel first.
        /// </summary>
        OADesignParamsModel _paramsModel;
        private OADatePickerService _datePickerService;
        /// <summary>
        /// Set by InitWithTabParams so that a later NavigationTransParams call does not load the
        /// same page a second time.
        /// </summary>
        private bool hadLoadDataInfo;
        /// <summary>
        /// Set after bill or draft data is loaded when the data handler asks to hide the right
        /// navigation item. From then on both icon getters return empty strings, and
        /// ConfirmBtnAction returns at once.
        /// </summary>
        private bool _hiddenRightItem;
        private IDialogService _dialogService;
        private KeyboardNoticeService _keyboardService;
        private string _oriJsonStrForDraft;
        /// <summary>
        /// Backing field for DynamicItemSource. Each inner list is one section holding row objects
        /// such as OARowBandModel, OAOtherBandModel or FooterExpressModel, which the lookup and
        /// update loops below test by type.
        /// </summary>
        private List<List<object>> _layoutInfo;
        /// <summary>
        /// Keyed by "table_field_index", for example "T1_F1_0". It keeps the SelStructTransModel
        /// returned by the store chooser, so reopening the chooser for the same cell starts from
        /// the earlier selection.
        /// </summary>
        private Dictionary<string, SelStructTransModel> _userChooseCache = new Dictionary<string, SelStructTransModel>();
        /// <summary>
        /// Only stores the injected services. Nothing is loaded until NavigationTransParams or
        /// InitWithTabParams supplies the parameter model.
        /// </summary>
        public OADesignEditPageViewModel(INavigationService navigationService, OADatePickerService datePickerService, IDialogService dialogService, KeyboardNoticeService k)
            : base(navigationService)
        {
            _datePickerService = datePickerService;
            _dialogService = dialogService;

            _keyboardService = k;
        }

        #region Public Methond

        /// <summary>
        /// Ignored once InitWithTabParams has run, so a page hosted in a tab is not initialised
        /// twice when navigation parameters arrive afterwards.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            if (hadLoadDataInfo)
            {
                return;
            }
            InitWithInfo(parameters);
        }

        /// <summary>
        /// The flag is set before loading starts, so a navigation callback that fires during or
        /// after the load is skipped.
        /// </summary>
        public void InitWithTabParams(object paramsModel)
        {
            hadLoadDataInfo = true;
            InitWithInfo(paramsModel);
        }
        /// <summary>
        /// This is async void, so callers cannot await it and load failures are not returned to
        /// them. The order is: take the parameter model, fetch control definitions if none are
        /// present, let the data handler prepare initial data, then either build the layout at once
        /// or fetch server data first.
        /// </summary>
        public async void InitWithInfo(object parameters)
        {
            if (parameters is OADesignParamsModel model)
            {
                _paramsModel = model;
                Title = _paramsModel.FormView?.Caption;
                // These setters ignore the assigned value and only raise PropertyChanged. The
                // getters then compute the icon and text from the new FormView.
                IconImageSource = null;
                IconTextValue = null;
            }
            // A non-OADesignParamsModel argument keeps any model stored earlier, so a repeated
            // call reloads the same form. With no model at all the call does nothing.
            if (_paramsModel == null)
            {
                return;
            }

            if (_paramsModel.Controls == null)
            {
                // Controls are fetched only when the model has none. A null or empty result shows
                // a notice and stops, and DynamicItemSource stays unset.
                var controls = await MobileDesignService.GetMobileDesignControlInfoAsync(_paramsModel.CompanyModel, _paramsModel.FormID);
                if (controls != null && controls.Count > 0)
                {
                    _paramsModel.Controls = controls;
                }
                else
                {
                    Console.WriteLine("thread id:{0},{1}",Thread.CurrentThread.Name, Thread.CurrentThread.ManagedThreadId.ToString() );
                    DelayPushAlertNotice(AppResource.NoControlInformationObtained);
                    return;
                }
            }

            // Awaited before any layout is built, so its work on _paramsModel is finished before
            // UpdateContentInfo or the data fetches read the model.
            await OADesignHandDataHandle.GetInitDataSource(_paramsModel);
            

            // New forms, templates and detail-table sub-pages render from the data already in
            // _paramsModel. Any other status needs the stored document or approval data first.
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.NomoralCreate ||_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Template || _paramsModel.AssitanteEnum == MDPageAssitanteEnum.DetailTable)
            {
                UpdateContentInfo();
            }
            else
            {
                // A workflow approval item goes through the approval endpoint, which can point to
                // a converted target document or carry draft data. Anything else loads the bill
                // directly by DocEntry.
                if (_paramsModel.AssitantData != null && _paramsModel.AssitantData is OAApproveModel approve && approve.OrderType == OAOrderType.WorkFlow)
                {
                    GetApprovelData();
                }
                else
                {
                    GetBillData();
                }
            }
        }

        /// <summary>
        /// When the workflow was converted, the target document number overrides DocEntry in
        /// GetBillData. Otherwise the draft order data is rendered. A null reply, a non-zero Code
        /// or absent data leaves the page without content and shows nothing.
        /// </summary>
        async void GetApprovelData()
        {
            var approveModelBack = await OAService.ApproveWorkFlowDataAsync(_paramsModel.CompanyModel, _paramsModel.DocEntry);

            if (approveModelBack != null && approveModelBack.Code == 0 && approveModelBack.Result != null && approveModelBack.Result.WorkFlowData != null && approveModelBack.Result.WorkFlowData.IsConvert)
            {
                GetBillData(approveModelBack.Result.WorkFlowData.TargetDoc.ToString());
            }
            else if (approveModelBack != null && approveModelBack.Code == 0 && approveModelBack.Result != null && approveModelBack.Result.DraftOrder != null && approveModelBack.Result.DraftOrder.Data!=null)
            {
                // The serialize/deserialize round trip turns Data, whatever its runtime shape,
                // into the table name to row-dictionaries form that the data source uses.
                var sourceDic = JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(JsonHelper.Serialize(approveModelBack.Result.DraftOrder.Data));
                OADesignHandDataHandle.UpdateDataSource(_paramsModel, sourceDic);
                UpdateContentInfo();
                // Checked only after the layout exists. When it returns true, the right item is
                // hidden and the two setters are called only to raise change notifications.
                if (await OADesignHandDataHandle.CheckIsHiddenNavRightItem(_paramsModel))
                {
                    _hiddenRightItem = true;
                    IconImageSource = null;
                    IconTextValue = null;
                }
            }
        }

        /// <summary>
        /// A non-empty assignDocentry replaces DocEntry in the request, but DocEntry itself must
        /// still be non-null or nothing is fetched. A null reply or a non-zero Code is ignored
        /// without notice.
        /// </summary>
        async void GetBillData(string assignDocentry = null)
        {
            if (_paramsModel.DocEntry == null)
            {
                Console.WriteLine("DocEntry = null");
                return;
            }
            var data = await OAService.GetBillDataAsync(_paramsModel.CompanyModel, _paramsModel.FormID, string.IsNullOrEmpty(assignDocentry) ? _paramsModel.DocEntry:assignDocentry);
            if (data != null && data.Code == 0)
            {
                var resultDic = JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(JsonHelper.Serialize(data.Result));
                OADesignHandDataHandle.UpdateDataSource(_paramsModel, resultDic);

                UpdateContentInfo();
                if (await OADesignHandDataHandle.CheckIsHiddenNavRightItem(_paramsModel))
                {
                    _hiddenRightItem = true;
                    IconImageSource = null;
                    IconTextValue = null;
                }
            }
        }

        /// <summary>
        /// Copies values from a freshly built layout into the existing row models, so the bound
        /// cells update without DynamicItemSource being replaced. Sections and rows are matched
        /// purely by position, so it is only called after CompareUILayoutSame found both structures
        /// equal. Only OARowBandModel rows are copied.
        /// </summary>
        void UpdateFromLayoutInfo(List<List<object>> curLayoutArray)
        {
            for (int k = 0,len= curLayoutArray.Count; k < len; k++)
            {
                List<object> sectionInfo = DynamicItemSource[k];
                List<object> otherInfo = curLayoutArray[k];
                for (int i = 0,count= sectionInfo.Count; i < count; i++)
                {
                    var oriRow = sectionInfo[i];
                    var newRow = otherInfo[i];
                    if (oriRow is OARowBandModel md)
                    {
                        md.UpdateFromLayoutInfo((OARowBandModel)newRow);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the layouts differ: a different section count, a different row count
        /// in a section, or a row of a different kind or with different content by
        /// CompareRowBandIsSame or CompareOtherBandIsSame. Rows of other kinds are not compared.
        /// Example: 3 sections against 4 gives true at once, while equal shapes with all rows
        /// matching give false.
        /// </summary>
        bool CompareUILayoutSame(List<List<object>> curLayoutArray)
        {
            bool haveDiff = false;
            // A null current layout counts as zero sections, so the first build reads as different
            // unless the new layout is empty too.
            int cRowCount = DynamicItemSource == null ? 0 : DynamicItemSource.Count;
            int caRowCount = curLayoutArray.Count;
            if (cRowCount == caRowCount)
            {
                for (int k = 0; k < cRowCount; k++)
                {
                    if (haveDiff)
                    {
                        break;
                    }
                    var cSection = DynamicItemSource[k];
                    var caSection = curLayoutArray[k];
                    // A row-count mismatch sets haveDiff. The inner loop then stops at its first
                    // check, and the outer loop stops at its next pass.
                    if (cSection.Count != caSection.Count)
                    {
                        haveDiff = true;
                    }
                    for (int i = 0, count = cSection.Count; i < count; i++)
                    {
                        if (haveDiff)
                        {
                            break;
                        }
                        var cRow = cSection[i];
                        var caRow = caSection[i];
                        if (cRow is OARowBandModel rowBandModel)
                        {
                            if (caRow is OARowBandModel caRowBandModel)
                            {
                                if (rowBandModel.CompareRowBandIsSame(caRowBandModel))
                                {
                                    continue;
                                }
                                else
                                {
                                    haveDiff = true;
                                    break;
                                }
                            }
                            else
                            {
                                haveDiff = true;
                                break;
                            }
                        }
                        else if (cRow is OAOtherBandModel otherModel)
                        {
                            if (caRow is OAOtherBandModel caOtherModel)
                            {
                                if (otherModel.CompareOtherBandIsSame(caOtherModel))
                                {
                                    continue;
                                }
                                else
                                {
                                    haveDiff = true;
                                    break;
                                }
                            }
                            else
                            {
                                haveDiff = true;
                                break;
                            }
                        }
                    }
                }
            }else
            {
                haveDiff = true;
            }

            return haveDiff;
        }

        /// <summary>
        /// Rebuilds the layout from _paramsModel. With compareUIIsChange, a structurally equal
        /// layout is merged into the existing row models and DynamicItemSource is not reassigned. A
        /// different structure replaces the list. Footer expressions are then recalculated, and
        /// display values that need server lookups are fetched afterwards.
        /// </summary>
        public void UpdateContentInfo(bool compareUIIsChange = false)
        {
            List<AsyncGetDisvalueModel> asyncList = new List<AsyncGetDisvalueModel>();
            // The callback hands back the cells whose display text must be looked up later. If it
            // is never invoked, asyncList keeps the empty list created above.
            var curLayoutArray = OADesignHandDataHandle.GetUILayoutData(_paramsModel, (aList) =>
            {
                asyncList = aList;
            });
            bool updateLayout = true;
            if (compareUIIsChange)
            {
                if (!CompareUILayoutSame(curLayoutArray))
                {
                    updateLayout = false;
                    UpdateFromLayoutInfo(curLayoutArray);
                } 
            }
            if(updateLayout)
                DynamicItemSource = curLayoutArray;
            // Runs after DynamicItemSource is settled because it walks that list.
            UpdateExpressInfo();
            // Not awaited. The lookups finish after this method returns and write each cell's
            // DisValue as their results arrive.
            if(asyncList.Count > 0)
            {
                AsyncGetDisvalue(asyncList);
            }
        }

        /// <summary>
        /// Handles the entries one after another, awaiting each server call. Each entry names a
        /// cell by table, field and row index, and a cell no longer in the layout is skipped. User
        /// entries turn ids into names, query entries map stored values to descriptions, and
        /// attachment entries load the cell's file list.
        /// </summary>
        async void AsyncGetDisvalue(List<AsyncGetDisvalueModel> asyncList)
        {
            foreach (var dModel in asyncList)
            {
                var columnModel = GetColumnBandModel(dModel.TableName,dModel.FieldName,dModel.Index);
                if (columnModel == null)
                {
                    continue;
                }
                if (dModel.Type == AsyncGetDisvalueEnum.User)
                {
                    // TypeValue is read as user ids only when PostValue is set. Otherwise nothing
                    // is looked up for this entry.
                    if (dModel.PostValue)
                    {
                        // Parts that are not integers are dropped. For "5,x,7" the ids are 5 and
                        // 7, and the cell shows the two returned user names joined by a comma.
                        string[] data = dModel.TypeValue.Split(",");
                        List<int> ids = new List<int>();
                        foreach (var str in data)
                        {
                            int userSign = 0;
                            if (int.TryParse(str, out userSign))
                            {
                                ids.Add(userSign);
                            }
                        }
                        var userList = await UserService.GetUserAsync(_paramsModel.CompanyModel, ids);
                        var nameList = new List<string>();
                        foreach (var userModel in userList)
                        {
                            nameList.Add(userModel.UserName);
                        }
                        var strValue = string.Join(",", nameList);
                        columnModel.DisValue = strValue;
                        // Passing true for insertToDisDataSource hands the resolved text to the
                        // data handler as well. The same call flags the draft and can start a
                        // linked query.
                        UpdatePublicDataSource(columnModel, null, null, true);
                    }
                }
                else if (dModel.Type == AsyncGetDisvalueEnum.Query)
                {
                    // Builds the query parameters: '@' is removed from each name, a non-constant
                    // value is read from that field of the cell's table row, and null is sent as
                    // an empty string. Example: @Code with the row's field holding "A1" gives Code
                    // → "A1".
                    Dictionary<string, object> queryP = new Dictionary<string, object>();
                    if (dModel.QueryList != null)
                    {
                        foreach (var item in dModel.QueryList)
                        {
                            string key = item.ParamName.ToString().Replace("@", "");
                            string value = item.ParamValue;
                            if (!item.IsConst)
                            {
                                value = OADesignHandDataHandle.FindFormatQueryDataWithFieldName(_paramsModel, columnModel.TableName, value, columnModel.Index);
                            }
                            if (value == null)
                            {
                                value = "";
                            }
                            queryP[key] = value;
                        }
                    }
                    var pA = new PostExecuteQueryParamModel()
                    {
                        Params = queryP,
                    };
                    // TypeValue holds the query id here, and pageSize 1 is passed to the service.
                    var back = await OAService.ExecuteQueryAsync(_paramsModel.CompanyModel, dModel.TypeValue, pageSize: 1,postParam: pA);
                    if (back != null)
                    {
                        // Only the first result table is used, because the loop breaks after one
                        // key. Rows whose ValueField value appears in the comma-separated
                        // UploadValue contribute their DescField text. Example: UploadValue
                        // "01,03" and rows 01/Red, 02/Blue, 03/Green display "Red,Green".
                        foreach (var key in back.Result.Keys)
                        {
                            var val = back.Result[key];
                            string[] data = dModel.UploadValue.Split(",");
                            List<string> postValues = new List<string>();
                            foreach (var value in data)
                            {
                                postValues.Add(value);
                            }
                            var disValues = new List<string>();
                            foreach (var dic in val)
                            {
                                string findKey = "";
                                string findValue = "";
                                if (dic.ContainsKey(columnModel.ControlModel.ValueField))
                                {
                                    findKey = NullDataHandle.SAPToString(dic[columnModel.ControlModel.ValueField]);
                                }
                                if (dic.ContainsKey(columnModel.ControlModel.DescField))
                                {
                                    findValue = NullDataHandle.SAPToString(dic[columnModel.ControlModel.DescField]);
                                }
                                if (findKey != "" && postValues.Contains(findKey))
                                {
                                    disValues.Add(findValue);
                                }
                            }
                            // When no row matches, the cell keeps its previous display value.
                            if (disValues.Count > 0)
                            {
                                var strValue = string.Join(",", disValues);
                                columnModel.DisValue = strValue;
                                UpdatePublicDataSource(columnModel, null, null, true);
                            }
                            break;
                        }
                    }
                }
                else if (dModel.Type == AsyncGetDisvalueEnum.Attachment)
                {
                    // Without an UploadValue there is no id to request attachments for, so the
                    // entry is skipped.
                    if (string.IsNullOrEmpty(columnModel.UploadValue))
                    {
                        continue;
                    }
                    var attRsp = await OAService.GetMobileDesignAttachmentAsync(_paramsModel.CompanyModel, columnModel.UploadValue);
                    if (attRsp != null && attRsp.Result!=null)
                    {
                        var postModelList = new List<object>();
                        if(attRsp.Result.Files!=null)
                        foreach (var attItem in attRsp.Result.Files)
                        {
                            // Picture files get a download URL in Field2 so they can be shown as
                            // images. Other files are added unchanged.
                            if (!string.IsNullOrEmpty(attItem.FileID) && StingCategory.IsPicture(attItem.FileID))
                            {
                                    attItem.Field2 = OAService.GetAttachURLWithFileID(_paramsModel.CompanyModel, attItem.FileID);
                            }
                            postModelList.Add(attItem);
                        }
                        // The list is stored both in the shared AttachmentDic, which tap handling
                        // and UploadAttachmentInfo read later, and on the cell for display.
                        AttachmentDataHandle.SetAttachmentList(_paramsModel.AttachmentDic, columnModel.UploadValue, columnModel.TableName, columnModel.FieldName,columnModel.Index,postModelList);
                        columnModel.AttachmentList = postModelList;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes footer and table-summary expressions from the current data. The break ends a
        /// section's scan at its first detail-table footer row, so one such footer is updated per
        /// section. Summary rows of detail tables are updated wherever the scan reaches them.
        /// </summary>
        void UpdateExpressInfo()
        {
            foreach (var section in DynamicItemSource)
            {
                foreach (var row in section)
                {
                    if (row is FooterExpressModel fModel)
                    {
                        if (fModel.BandModel is DetailTableRowFieldBand rModel)
                        {
                            string disStr = ExpressCalModel.CalFooterExpress(_paramsModel, rModel.TableName, rModel.FootExpress);
                            fModel.DisValue = disStr;
                            break;
                        }
                    }
                    if (row is OAOtherBandModel oModel)
                    {
                        if (oModel.Container is DetailTableBand tModel)
                        {
                            string disStr = ExpressCalModel.CalFooterExpress(_paramsModel, tModel.TableName, tModel.Express);
                            oModel.DisValue = disStr;
                        }
                    }
                }
            }    
        }

        /// <summary>
        /// Main write path for edits. The data handler applies the cell, or a whole data source or
        /// extra field values, to _paramsModel. Expressions are then refreshed and the draft is
        /// flagged as changed even when columnModel is null. A cell that drives a linked query then
        /// starts ConnectQuery with its control id, value and row index.
        /// </summary>
        public void UpdatePublicDataSource(OAColumnBandModel columnModel, Dictionary<string, List<Dictionary<string, object>>> dataSource = null, Dictionary<string, object> additionalDic = null, bool insertToDisDataSource = false)
        {
            OADesignHandDataHandle.UpdatePublicDataSource(_paramsModel,columnModel,dataSource,additionalDic,insertToDisDataSource);
            UpdateExpressInfo();
            _paramsModel.IsChangedForDraft = true;
            if (columnModel == null)
            {
                return;
            }

            if (columnModel.ContainConnectQuery)
            {
                ConnectQuery(columnModel.ControlModel.ControlID, columnModel.UploadValue, columnModel.Index);
            }
        }


        /// <summary>
        /// Sends the full data source as a DataSet to the server. Without tableName it reports a
        /// changed control value at a row index; with tableName it reports a row deletion in that
        /// table. A returned data source replaces _paramsModel.DataSource, and the layout is
        /// rebuilt with comparison, so an unchanged structure only refreshes values.
        /// </summary>
        async void ConnectQuery(string controlID, string uploadValue,int index, string tableName = null)
        {
            ToastHelper.ShowLoading(AppResource.Wait_Query);
            var dataMl = DataSourceDataHandle.ToDataSet(_paramsModel.DataSource);
            DocFormatSearchDataParamModel changeSource = null;
            if (tableName == null)
            {
                changeSource = await FormatSearchService.ControlChangedValueAsync(
       _paramsModel.CompanyModel,
                _paramsModel.FormID,
                dataMl, controlID,
                uploadValue,
                OADesignHandDataHandle.GetFormModeType(_paramsModel),
                index);
            }
            else
            {
                changeSource = await FormatSearchService.DeleteControlChangedValueAsync(_paramsModel.CompanyModel,
                _paramsModel.FormID,
                dataMl, controlID,
                OADesignHandDataHandle.GetFormModeType(_paramsModel),
                tableName);
            }
            
            if (changeSource != null)
            {
                // The JSON round trip converts the returned data into the table name to rows
                // dictionary used as the data source.
                var newSource = JsonHelper.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(JsonHelper.Serialize(changeSource.DataSource.Data));
                if (newSource != null)
                {
                    _paramsModel.DataSource = newSource;
                    UpdateContentInfo(true);
                }
            }
            // Reached whether or not a data source came back, so the loading toast shown at the
            // start is closed on both paths.
            ToastHelper.HideLoading();
        }
        #endregion

        #region Inner Actions

        /// <summary>
        /// Applies a picker result to the cell found by table, field and row index, and does
        /// nothing if the cell is gone. It handles a single dropdown item, a DateTime, or a
        /// user-structure selection. A dropdown list with more than one item sets no value but is
        /// still written back. Only the user-structure case can make isSame true, and isSame
        /// becomes insertToDisDataSource.
        /// </summary>
        public void CallBackUpdate(string tableName, string fieldName,int locIndex, object t)
        {
            OAColumnBandModel columnModel = GetColumnBandModel(tableName, fieldName,locIndex);
            if(columnModel == null)
            {
                return;
            }
            var isSame = false;
            if (t is List<ControlDropItemModel> cArray && cArray.Count == 1)
            {
                columnModel.UploadValue = cArray[0].ItemValue;
                columnModel.DisValue = cArray[0].ItemDesc;

            }
            //时间选择
            if (t is DateTime dTime)
            {
                var showStr = "";
                // The display format follows the field type: "yyyy.MM.dd HH:mm" for date and time,
                // "yyyy.MM.dd" for date, and "HH:mm" otherwise. Example: a time field picked at
                // 14:05 shows "14:05".
                if (columnModel.ControlModel.FieldType == FieldType.DateAndTime)
                {
                    showStr = TimeTypeHelper.ChangeTimeToFormatStr(dTime, "yyyy.MM.dd HH:mm");
                }
                else if (columnModel.ControlModel.FieldType == FieldType.Date)
                {
                    showStr = TimeTypeHelper.ChangeTimeToFormatStr(dTime, "yyyy.MM.dd");
                }
                else
                {
                    showStr = TimeTypeHelper.ChangeTimeToFormatStr(dTime, "HH:mm");
                }
                // Date-and-time fields upload the JSON form of the DateTime with its quotes
                // stripped, so the stored value differs from the display text. Date and time
                // fields upload the display text itself.
                if (columnModel.ControlModel.FieldType == FieldType.DateAndTime)
                {
                    var data = JsonHelper.Serialize(dTime);
                    data = data.Replace("\"", "");
                    columnModel.UploadValue = data;
                }
                else
                {
                    columnModel.UploadValue = showStr;
                }
                columnModel.DisValue = showStr;
            }
            //人员结构
            if (t is SelStructTransModel sModel)
            {
                // User signs and names are joined with commas. ChooseDesc chooses names or signs
                // for display, and PostValue chooses signs or names for upload. When both are true
                // the cell shows names and uploads signs, and isSame is true. An empty selection
                // changes nothing, but the cell is still written back.
                var users = sModel.GetChooseUserInfo();
                if (users.Count > 0)
                {
                    var posData = new List<string>();
                    var disData = new List<string>();
                    foreach (var item in users)
                    {
                        posData.Add(item.UserSign.ToString()??"");
                        disData.Add(item.UserName);
                    }
                    var posSrt = string.Join(",", posData);
                    var disSrt = string.Join(",", disData);
                    columnModel.DisValue = columnModel.ColumnBand.ChooseValue.ChooseDesc ? disSrt : posSrt;
                    columnModel.UploadValue = columnModel.ColumnBand.ChooseValue.PostValue ? posSrt : disSrt;
                    isSame = columnModel.ColumnBand.ChooseValue.ChooseDesc == columnModel.ColumnBand.ChooseValue.PostValue;
                }
            }

            UpdatePublicDataSource(columnModel,null,null,isSame);
        }

        /// <summary>
        /// Selected query rows give their ValueField values as the upload string and their
        /// DescField values as the display string, each joined by commas. A row lacking one of the
        /// keys adds nothing to that list, so the two strings can hold different counts. True is
        /// always passed for insertToDisDataSource.
        /// </summary>
        void QueryCallBack(string tableName, string fieldName, int locIndex, List<Dictionary<string, object>> cArray)
        {
            OAColumnBandModel columnModel = GetColumnBandModel(tableName, fieldName, locIndex);
            if (columnModel == null)
            {
                return;
            }
            var posData = new List<string>();
            var disData = new List<string>();
            foreach (var tDic in cArray)
            {
                if (tDic.ContainsKey(columnModel.ControlModel.ValueField))
                {
                    posData.Add(NullDataHandle.SAPToString(tDic[columnModel.ControlModel.ValueField]));
                }
                if (tDic.ContainsKey(columnModel.ControlModel.DescField))
                {
                    disData.Add(NullDataHandle.SAPToString(tDic[columnModel.ControlModel.DescField]));
                }
            }
            var posSrt = string.Join(",", posData);
            var disSrt = string.Join(",", disData);
            columnModel.DisValue = disSrt;
            columnModel.UploadValue = posSrt;
            UpdatePublicDataSource(columnModel, null, null, true);
        }

        /// <summary>
        /// Uses the same mapping as the user-structure case: codes against names, chosen for
        /// display and upload by ChooseDesc and PostValue.
        /// </summary>
        void ExpenseChooseCallBack(string tableName, string fieldName, int locIndex, List<ExpTypeModel> cArray)
        {
            OAColumnBandModel columnModel = GetColumnBandModel(tableName, fieldName, locIndex);
            if (columnModel == null)
            {
                return;
            }
            var posData = new List<string>();
            var disData = new List<string>();
            foreach (var tDic in cArray)
            {
                posData.Add(tDic.Code.ToString()??"");
                disData.Add(tDic.Name);
            }
            var posSrt = string.Join(",", posData);
            var disSrt = string.Join(",", disData);
            columnModel.DisValue = columnModel.ColumnBand.ChooseValue.ChooseDesc ? disSrt : posSrt;
            columnModel.UploadValue = columnModel.ColumnBand.ChooseValue.PostValue ? posSrt : disSrt;
            var isSame = columnModel.ColumnBand.ChooseValue.ChooseDesc == columnModel.ColumnBand.ChooseValue.PostValue;
            UpdatePublicDataSource(columnModel, null, null, isSame);

        }

        /// <summary>
        /// Card codes and names are joined with commas. When the tapped field is CardName or
        /// CardCode, both values go to the handler in additionalDic so code and name are written
        /// together. Other fields get only their own value.
        /// </summary>
        void CustomerChooseCallBack(string tableName, string fieldName, int locIndex, List<OACustomerModel> backArray)
        {
            OAColumnBandModel columnModel = GetColumnBandModel(tableName, fieldName, locIndex);
            if (columnModel == null)
            {
                return;
            }
            var posData = new List<string>();
            var disData = new List<string>();
            foreach (var tDic in backArray)
            {
                posData.Add(tDic.CardCode);
                disData.Add(tDic.CardName);
            }   
            var posSrt = string.Join(",", posData);
            var disSrt = string.Join(",", disData);

            Dictionary<string, object> dic = null;
            if (fieldName == "CardName" || fieldName == "CardCode")
            {
                dic = new Dictionary<string, object>();
                dic["CardName"] = disSrt;
                dic["CardCode"] = posSrt;
            }
            
            columnModel.DisValue = columnModel.ColumnBand.ChooseValue.ChooseDesc ? disSrt : posSrt;
            columnModel.UploadValue = columnModel.ColumnBand.ChooseValue.PostValue ? posSrt : disSrt;
            var isSame = columnModel.ColumnBand.ChooseValue.ChooseDesc == columnModel.ColumnBand.ChooseValue.PostValue;
            UpdatePublicDataSource(columnModel, null, dic, isSame);
        }
        /// <summary>
        /// Same pattern as the customer callback. For the PrjName and ProjectCode fields, both the
        /// project name and the code are passed in additionalDic.
        /// </summary>
        void ProjectChooseCallBack(string tableName, string fieldName, int locIndex, List<OAProjectModel> backArray)
        {
            OAColumnBandModel columnModel = GetColumnBandModel(tableName, fieldName, locIndex);
            if (columnModel == null)
            {
                return;
            }
            var posData = new List<string>();
            var disData = new List<string>();
            foreach (var tDic in backArray)
            {
                posData.Add(tDic.ProjectCode);
                disData.Add(tDic.PrjName);
            }
            var posSrt = string.Join(",", posData);
            var disSrt = string.Join(",", disData);

            Dictionary<string, object> dic = null;
            if (fieldName == "PrjName" || fieldName == "ProjectCode")
            {
                dic = new Dictionary<string, object>();
                dic["PrjName"] = disSrt;
                dic["ProjectCode"] = posSrt;
            }

            columnModel.DisValue = columnModel.ColumnBand.ChooseValue.ChooseDesc ? disSrt : posSrt;
            columnModel.UploadValue = columnModel.ColumnBand.ChooseValue.PostValue ? posSrt : disSrt;
            var isSame = columnModel.ColumnBand.ChooseValue.ChooseDesc == columnModel.ColumnBand.ChooseValue.PostValue;
            UpdatePublicDataSource(columnModel, null, dic, isSame);
        }

        /// <summary>
        /// The format-search page returns a whole data source. It replaces the current one and the
        /// layout is rebuilt with comparison. Results of any other type are ignored.
        /// </summary>
        void FormatSearchCallBack(object t)
        {
            if (t is Dictionary<string, List<Dictionary<string, object>>> tDic)
            {
                _paramsModel.DataSource = tDic;
                UpdateContentInfo(true);
            }
        }

        /// <summary>
        /// Opens the dialog picker with the field kind as "Date", "Time" or "DateAndTime" and the
        /// current value. Table, field and index are captured first so the callback can find the
        /// cell again after any layout rebuild. A result equal to DateTime.MinValue counts as no
        /// choice.
        /// </summary>
        private void ChooseIOSDateTimeAction(OAColumnBandModel oaColumnBandModel)
        {
            var acbmTableName = oaColumnBandModel.TableName;
            var acbmFieldName = oaColumnBandModel.FieldName;
            var acbmIndex = oaColumnBandModel.Index;
            string type = oaColumnBandModel.ControlModel.FieldType == FieldType.Date ? "Date" : (oaColumnBandModel.ControlModel.FieldType == FieldType.Time ? "Time" : "DateAndTime");
            var dTime = DateTime.Now;
            if (!string.IsNullOrEmpty(oaColumnBandModel.UploadValue))
            {
                // An existing value seeds the picker. Otherwise it opens at the current time.
                dTime = TimeTypeHelper.ChangeTimeToDate(oaColumnBandModel.UploadValue);
            }
            var pDic = new DialogParameters()
            {
                {"DateTimeType",type },
                {"DateTime",dTime}
                };
            _dialogService.ShowDialog(nameof(DateTimePickerDialogPage), pDic, (dialogResult) =>
            {
                if (dialogResult != null)
                {
                    var val = dialogResult.Parameters.GetValue<DateTime>("Result");
                    if (val == DateTime.MinValue)
                    {
                        return;
                    }
                    CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, val);
                }
            });
        }

        /// <summary>
        /// On iOS the dialog page is used. Elsewhere the picker service opens a date, time or
        /// combined picker by field type, and each path ends in CallBackUpdate with the chosen
        /// DateTime.
        /// </summary>
        void ChooseDateTimeAction(OAColumnBandModel oaColumnBandModel)
        {
            var acbmTableName = oaColumnBandModel.TableName;
            var acbmFieldName = oaColumnBandModel.FieldName;
            var acbmIndex = oaColumnBandModel.Index;
            if (Device.RuntimePlatform == "iOS")
            {
                ChooseIOSDateTimeAction(oaColumnBandModel);
                return;
            }
            var dTime = DateTime.Now;
            if (!string.IsNullOrEmpty(oaColumnBandModel.UploadValue))
            {
                dTime = TimeTypeHelper.ChangeTimeToDate(oaColumnBandModel.UploadValue);
            }
            if (oaColumnBandModel.ControlModel.FieldType == FieldType.Date)
            {
                _datePickerService.ShowDatePicker((t) =>
                {
                    CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, t);
                }, dTime);
            }
            else if (oaColumnBandModel.ControlModel.FieldType == FieldType.Time)
            {
                _datePickerService.ShowTimePicker((t) =>
                {
                    CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, t);
                }, dTime);
            }
            else
            {
                _datePickerService.ShowDateTimePicker((t) =>
                {
                    CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, t);
                }, dTime);
            }   
        }

        /// <summary>
        /// In view mode a tap only opens the image. A DisValue containing "http" is used as the
        /// URL, anything else is treated as a file id and turned into a URL, and an empty value
        /// does nothing. In other modes an action sheet offers album and camera, plus delete when
        /// an http image is shown.
        /// </summary>
        async void ChooseImageAction(OAColumnBandModel oaColumnBandModel)
        {
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.View)
            {
                if (!string.IsNullOrEmpty(oaColumnBandModel.DisValue))
                {
                    var urlPath = oaColumnBandModel.DisValue.Contains("http") ? oaColumnBandModel.DisValue : OAService.GetAttachURLWithFileID(_paramsModel.CompanyModel, oaColumnBandModel.DisValue);

                    List<string> p = new List<string>() { urlPath };
                    await AsyncNavigatonTo("OADesignURLPage", p);
                }
                return;
            }
            var config = new ActionSheetConfig();
            config.Add(AppResource.Album, () => {
                ChooseAlbumCallBack(oaColumnBandModel);
            });
            config.Add(AppResource.TakePhoto, () => {
                TakePhotoCallBack(oaColumnBandModel);
            });
            if(!string.IsNullOrEmpty(oaColumnBandModel.DisValue)&& oaColumnBandModel.DisValue.StartsWith("http"))
            {
                config.Add(AppResource.Delete, () => 
                {
                    // Delete swaps the display to the placeholder image and clears the stored
                    // value in the data source.
                    oaColumnBandModel.DisValue = "oa_write_add_image.png";
                    oaColumnBandModel.UploadValue = "";
                    UpdatePublicDataSource(oaColumnBandModel);
                });
            }
            config.SetCancel(AppResource.Cancel);
            UserDialogs.Instance.ActionSheet(config);
        }

        /// <summary>
        /// Only the first picked image is uploaded. The returned id becomes UploadValue, and the
        /// URL built from it becomes the display value. A null id leaves the cell unchanged.
        /// </summary>
        async void UploadImagesInfo(OAColumnBandModel oaColumnBandModel,List<OAAlbumCellModel> mlist)
        {
            if (mlist == null)
            {
                return;
            }
            if (mlist.Count == 0)
            {
                return;
            }
            var first = mlist[0];
            var url = await UploadFileCategory.UploadAlbumImageAsync(_paramsModel.CompanyModel, first, true);
            if (url != null)
            {
                oaColumnBandModel.UploadValue = url;
                oaColumnBandModel.DisValue = OAService.GetAttachURLWithFileID(_paramsModel.CompanyModel, url);
                UpdatePublicDataSource(oaColumnBandModel, null, null, true);
            }
            
        }

        void ChooseAlbumCallBack(OAColumnBandModel oaColumnBandModel)
        {
            ChooseImageCategory.ChooseAlbum(this, (mList) =>
            {
                UploadImagesInfo(oaColumnBandModel, mList);
            });
        }
        void TakePhotoCallBack(OAColumnBandModel oaColumnBandModel)
        {
            // The camera returns a single item, so it is wrapped in a list to share
            // UploadImagesInfo with the album path.
            ChooseImageCategory.TakePhoto(this, (mList) =>
            {
                UploadImagesInfo(oaColumnBandModel, new List<OAAlbumCellModel>() { mList });
            });
        }

        /// <summary>
        /// Decides what a tap on an editable cell opens. With no choose-value type, date and time
        /// fields open a picker and picture fields open the image actions. Otherwise a format
        /// search, a query list or a dropdown page opens, in that order. Choose-value types open
        /// the store, customer, project or expense chooser. Each chooser reports back through a
        /// callback that uses the table, field and index captured here.
        /// </summary>
        public async void CellTapAction(OAColumnBandModel oaColumnBandModel)
        {
            var columnModel = oaColumnBandModel.ColumnBand;
            // Called on the control model before its FieldType and ControlType are checked below.
            MobileControlTypeChange.ToMobileControlType(oaColumnBandModel.ControlModel);
            ChooseValueType chooseType = ChooseValueType.None;
            if (columnModel.ChooseValue != null)
            {
                chooseType = columnModel.ChooseValue.ValueType;
            }

            var acbmTableName = oaColumnBandModel.TableName;
            var acbmFieldName = oaColumnBandModel.FieldName;
            var acbmIndex = oaColumnBandModel.Index;
            //处理日期选择控件
            if (chooseType == ChooseValueType.None)
            {
                if (oaColumnBandModel.ControlModel.FieldType == FieldType.Date || oaColumnBandModel.ControlModel.FieldType == FieldType.Time || oaColumnBandModel.ControlModel.FieldType == FieldType.DateAndTime)
                {
                    ChooseDateTimeAction(oaColumnBandModel);
                    return;
                }
            }

            //处理图片选择控件
            if (chooseType == ChooseValueType.None)
            {
                if(oaColumnBandModel.ControlModel.FieldType == FieldType.Picture || oaColumnBandModel.ControlModel.ControlType == EditControlType.Image)
                {
                    ChooseImageAction(oaColumnBandModel);
                    return;
                }
            }

            switch (chooseType)
            {
                case ChooseValueType.None:
                    {
                        // The search page gets the data source from CopyDataSource plus the row
                        // index and form mode. It returns a whole data source, which
                        // FormatSearchCallBack installs.
                        if (oaColumnBandModel.ContainFormatSearch)
                        {
                            var serchM = OADesignHandDataHandle.GetFormartSearchWithName(_paramsModel, columnModel.Name);
                            var pModel = new FormatQueryParamsModel()
                            {
                                FormatSearchModel = serchM,
                                CompanyModel = _paramsModel.CompanyModel,
                                DataSource = OADesignHandDataHandle.CopyDataSource(_paramsModel),
                                IsMultiChoose = columnModel.ChooseValue?.Multiple ?? false,
                                Title = columnModel.Caption,
                                FormID = _paramsModel.FormID,
                                FormModeType = OADesignHandDataHandle.GetFormModeType(_paramsModel),
                                RowIndex = oaColumnBandModel.Index
                            };
                            // The parameters follow the same rules as the async query lookup: '@'
                            // removed, non-constant values read from the tapped row, and nulls
                            // sent as empty strings.
                            var queryDic = new Dictionary<string, object>();
                            if (serchM.QueryParams != null)
                            {
                                foreach (var item in serchM.QueryParams)
                                {
                                    string key = item.ParamName.ToString().Replace("@", "");
                                    string value = item.ValueData;
                                    if (!item.IsConst)
                                    {
                                        value = OADesignHandDataHandle.FindFormatQueryDataWithFieldName(_paramsModel, oaColumnBandModel.TableName, value, oaColumnBandModel.Index);
                                    }
                                    if (value == null)
                                    {
                                        value = "";
                                    }
                                    queryDic[key] = value;
                                }
                            }
                            var pA = new PostExecuteQueryParamModel()
                            {
                                Params = queryDic
                            };
                            pModel.QueryParamModel = pA;
                            

                            await AsyncNavigatonTo(nameof(OAFormatSearchPage), pModel, transCallBack: (t) =>
                            {
                                FormatSearchCallBack(t);
                            });
                            
                        }
                        else if (!string.IsNullOrEmpty(oaColumnBandModel.ControlModel.QueryID))
                        {
                            var pModel = new FormatQueryParamsModel()
                            {
                                CompanyModel = _paramsModel.CompanyModel,
                                DataSource = OADesignHandDataHandle.CopyDataSource(_paramsModel),
                                IsQuery = true,
                                FormID = _paramsModel.FormID,
                                IsMultiChoose = columnModel.ChooseValue?.Multiple ?? false,
                                Title = columnModel.Caption,
                                ControlModel = oaColumnBandModel.ControlModel
                            };

                            var queryDic = new Dictionary<string, object>();
                            if (oaColumnBandModel.ControlModel.PropertySetting?.DropDownQueryParam != null)
                            {
                                
                                foreach (var item in oaColumnBandModel.ControlModel.PropertySetting.DropDownQueryParam)
                                {
                                    string key = item.ParamName.ToString().Replace("@", "");
                                    string value = item.ParamValue;
                                    if (!item.IsConst)
                                    {
                                        value = OADesignHandDataHandle.FindFormatQueryDataWithFieldName(_paramsModel, oaColumnBandModel.TableName, value, oaColumnBandModel.Index);
                                    }
                                    if (value == null)
                                    {
                                        value = "";
                                    }
                                    queryDic[key] = value;
                                }
                            }
                            var pA = new PostExecuteQueryParamModel()
                            {
                                Params = queryDic
                            };
                            pModel.QueryParamModel = pA;

                            

                            await AsyncNavigatonTo(nameof(OAFormatSearchPage), pModel, transCallBack: (t) =>
                            {
                                if (t is List<Dictionary<string, object>> cArray)
                                {
                                    QueryCallBack(acbmTableName, acbmFieldName, acbmIndex, cArray);
                                }
                            });
                        }
                        else if (oaColumnBandModel.ControlModel.DropItem.Count > 0)
                        {
                            var pModel = new OAColumnBandModel()
                            {
                                DisValue = columnModel.Caption,
                                ControlModel = oaColumnBandModel.ControlModel
                            };
                            await AsyncNavigatonTo(nameof(OADesignDropItemPage), pModel, transCallBack: (t) =>
                            {

                                CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, t);
                            });
                        }
                    }
                    break;
                case ChooseValueType.Store:
                    {

                        // On the first open for a cell a new store-type model is created. Later
                        // opens reuse the cached model, and BarButtonIndex is set again each time.
                        string cKey = $"{acbmTableName}_{acbmFieldName}_{acbmIndex}";
                        SelStructTransModel sModel;
                        if (!_userChooseCache.ContainsKey(cKey))
                        {
                            sModel = new SelStructTransModel();
                            sModel.Type = SelStructTransTypeEnum.Store;
                            sModel.IsMultiChoose = columnModel.ChooseValue.Multiple;
                            sModel.Company = _paramsModel.CompanyModel;
                        }else
                        {
                            sModel = _userChooseCache[cKey];
                        }
                        sModel.BarButtonIndex = TabBarsButtonEnum.ButtonViewModelIndexForNext;
                        await AsyncNavigatonTo(PageName.SelectCompanyStructPage, sModel, transCallBack: (callbackParms) =>
                        {
                            if (callbackParms is SelStructTransModel backModel)
                            {
                                // Only SelStructTransModel results are cached and applied. The
                                // cache entry is replaced with the returned model.
                                _userChooseCache[cKey] = backModel;
                                CallBackUpdate(acbmTableName, acbmFieldName, acbmIndex, backModel);
                            }
                        });
                    }
                    break;
                case ChooseValueType.Member:
                case ChooseValueType.LinkMan:
                case ChooseValueType.Customer:
                case ChooseValueType.Lead:
                case ChooseValueType.Supply:
                case ChooseValueType.Internal:
                case ChooseValueType.RoundRobin:
                    {
                        // Internal, RoundRobin and Supply use the CUSTOMER filter, and the other
                        // customer-like types use NONE. The enum goes as its number string through
                        // the "D" format.
                        MasterDataSourceFilter type = MasterDataSourceFilter.NONE;
                        if (chooseType == ChooseValueType.Internal || chooseType == ChooseValueType.RoundRobin || chooseType == ChooseValueType.Supply)
                        {
                            type = MasterDataSourceFilter.CUSTOMER;
                        }
                        OACRMParamsModel model = new OACRMParamsModel() { IsSelModel = true, Company = _paramsModel.CompanyModel, AssignFilterType = $"{type:D}",IsMultiChoose= columnModel.ChooseValue.Multiple,IsOriDataToBack=true };
                        await AsyncNavigatonTo(nameof(OACustomerListPage), model, transCallBack: (t) =>
                        {
                            if (t is List<OACustomerModel> backArray)
                            {
                                CustomerChooseCallBack(acbmTableName, acbmFieldName, acbmIndex, backArray);
                            }
                        });
                    }
                    break;
                case ChooseValueType.Project:
                case ChooseValueType.Contract:
                case ChooseValueType.Opportunity:
                case ChooseValueType.Delivery:
                    {
                        // Contract and Opportunity use the CUSTOMER filter with the CardCode
                        // already entered in the same row. Project and Delivery use NONE and no
                        // card code.
                        MasterDataSourceFilter type = MasterDataSourceFilter.NONE;
                        string cardCode = null;
                        if (chooseType == ChooseValueType.Contract || chooseType == ChooseValueType.Opportunity)
                        {
                            type = MasterDataSourceFilter.CUSTOMER;
                            cardCode = OADesignHandDataHandle.FindFormatQueryDataWithFieldName(_paramsModel, oaColumnBandModel.TableName, "CardCode", oaColumnBandModel.Index);
                        }
                        OACRMParamsModel model = new OACRMParamsModel() { IsSelModel = true, Company = _paramsModel.CompanyModel,CardCode = cardCode, AssignFilterType = $"{type:D}",IsMultiChoose = columnModel.ChooseValue.Multiple,IsOriDataToBack = true };
                        await AsyncNavigatonTo(nameof(OASelProjectPage), model, transCallBack: (t) =>
                        {
                            if (t is List<OAProjectModel> backArray)
                            {
                                ProjectChooseCallBack(acbmTableName, acbmFieldName, acbmIndex, backArray);
                            }


                        });
                    }
                    break;
                case ChooseValueType.ExpType:
                    {
                        OAExpenseParamsModel model = new OAExpenseParamsModel { CompanyModel = _paramsModel.CompanyModel, IsMultiChoose = columnModel.ChooseValue.Multiple };
                        await AsyncNavigatonTo(nameof(OAExpenseChoosePage), model, transCallBack: (t) =>
                        {
                            if (t is List<ExpTypeModel> backArray)
                            {
                                ExpenseChooseCallBack(acbmTableName, acbmFieldName, acbmIndex, backArray);
                            }
                        });
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Before deleting, finds a cell with a linked query at or after the deleted row. After the
        /// row is removed and the layout rebuilt, that control's linked query is sent in delete
        /// mode for the table. Without a linked-query cell, only the delete and rebuild happen.
        /// </summary>
        public void DeleteDetailTableBand(string tableName, int locIndex,OARowBandModel rowBandModel)
        {
            string connectQueryControlId = "";
            int index = 0;
            if(rowBandModel != null)
            {
                // The scan starts marking at the deleted row and takes the first linked-query
                // control found from there on. Rows before the deleted row are skipped because
                // search is still false.
                foreach (var rows in DynamicItemSource)
                {
                    // search resets to false for every section, so only the section containing the
                    // deleted row is scanned past it.
                    bool search = false;
                    foreach (var item in rows)
                    {
                        if (item is OARowBandModel rowM)
                        {
                            if (rowM == rowBandModel)
                            {
                                search = true;
                            }
                            if (search)
                            {
                                foreach (var cModel in rowM.ColumnModels)
                                {
                                    if (cModel.ContainConnectQuery)
                                    {
                                        // This break leaves only the column loop. The checks below
                                        // then break the row and section loops.
                                        connectQueryControlId = cModel.ControlModel?.ControlID;
                                        break;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(connectQueryControlId))
                            {
                                break;
                            }
                        }
                        if (!string.IsNullOrEmpty(connectQueryControlId))
                        {
                            break;
                        }
                        
                    }
                }
            }


            // Row data and the row's attachment entry are removed before UpdateContentInfo
            // rebuilds the layout from _paramsModel.
            OADesignHandDataHandle.DeleteDetailTableBand(_paramsModel, tableName, locIndex);
            var attDic = _paramsModel.AttachmentDic;
            if (attDic == null)
            {
            }
            else
            {
                // Attachments of a detail row are keyed by table, the fixed field name
                // "Attachment" and the row index.
                AttachmentDataHandle.DelAttachmentList(attDic, tableName, "Attachment", locIndex);
            }
            UpdateContentInfo();
            if (!string.IsNullOrEmpty(connectQueryControlId))
            {
                // Runs after the rebuild. index stays 0, and passing the table name selects the
                // delete variant of ConnectQuery.
                ConnectQuery(connectQueryControlId, "", index,tableName);
            }
            
        }

        /// <summary>
        /// On template pages the tap opens the HTML report instead of adding a row. Otherwise the
        /// handler adds a row and the layout is rebuilt without comparison.
        /// </summary>
        public void AddDetailTableRowField(DetailTableRowFieldBand dModel)
        {
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Template)
            {
                JumpToHTMLPage();
                return;
            }
            OADesignHandDataHandle.AddDetailTableRowField(_paramsModel, dModel);
            UpdateContentInfo();
        }

        /// <summary>
        /// 处理明细与查询跳转
        /// </summary>
        /// <param name="otherBandModel"></param>
        public async void SpecialCellTapAction(OAOtherBandModel otherBandModel)
        {
            // Detail-table and other-field bands open a child design page for that view's layout.
            // The child shares this page's controls, search models and display data and gets a
            // data source from CopyDataSource. Its returned data source is written back through
            // UpdatePublicDataSource with a null cell, so no linked query runs.
            if (otherBandModel.Container is DetailTableBand || otherBandModel.Container is OtherFieldBand)
            {
                string viewName = "";
                if (otherBandModel.Container is DetailTableBand dModel)
                {
                    viewName = dModel.NavigationViewName;
                }
                else if (otherBandModel.Container is OtherFieldBand oModel)
                {
                    viewName = oModel.NavigationViewName;
                }
                
                // If no layout exists for the view name, an alert is shown and nothing opens.
                var fModel = await MobileDesignService.GetMobileDesignFormDataAsync(_paramsModel.CompanyModel, viewName);
                if (fModel == null)
                {
                    AlertHelper.ShowAlert(AppResource.NoLayoutInformationObtained, AppResource.Notice);
                    return;
                }

                var pModel = new OADesignParamsModel
                {
                    CompanyModel = _paramsModel.CompanyModel,
                    PageStatus = _paramsModel.PageStatus,
                    FormID = _paramsModel.FormID,
                    MasterTable = _paramsModel.MasterTable,
                    AssitanteEnum = MDPageAssitanteEnum.DetailTable,
                    ProjectModel = _paramsModel.ProjectModel,
                    FormView = fModel.FormView,
                    SearchModels = _paramsModel.SearchModels,
                    Controls = _paramsModel.Controls,
                    DisDataSource = _paramsModel.DisDataSource,
                    DataSource = OADesignHandDataHandle.CopyDataSource(_paramsModel)
                };
                NavToMobileDesignPage(pModel, false, true, (t) =>
                {
                    if (t is Dictionary<string, List<Dictionary<string, object>>> tModel)
                    {
                        UpdatePublicDataSource(null,tModel);
                    }
                });
            }
            else
            {
                var container = otherBandModel.Container;
                // Query bands read non-constant parameters from the master table's first row,
                // index 0. If a design project exists for the query id it opens as a query-mode
                // design page. Otherwise the query is shown on the URL report page with ReportID
                // "0".
                if (container is QueryBand qModel)
                {
                    var pDic = new Dictionary<string, object>();
                    if (qModel.Params != null)
                    {
                        foreach (var item in qModel.Params)
                        {
                            string key = item.ParamName.ToString().Replace("@", "");
                            string value = item.ValueData;
                            if (!item.IsConst)
                            {
                                value = OADesignHandDataHandle.FindFormatQueryDataWithFieldName(_paramsModel, _paramsModel.MasterTable, value,0);
                            }
                            if (value == null)
                            {
                                value = "";
                            }
                            pDic[key] = value;
                        }
                    }
                    var mcModel = await MobileDesignService.GetMobileDesignProjectDataAsync(_paramsModel.CompanyModel, ProjectType.Query, qModel.QueryID);
                    if (mcModel != null)
                    {
                        var paramModel = new OADesignParamsModel()
                        {
                            CompanyModel = _paramsModel.CompanyModel,
                            PageStatus = OAMobileDesignPageStatusEnum.Query,
                            FormID = qModel.QueryID,
                            MasterTable = _paramsModel.MasterTable,
                            ProjectModel = mcModel,
                            AssitantData = pDic
                        };
                        NavToMobileDesignPage(paramModel, false, true);
                    }
                    else
                    {
                        var pModel = new UrlPageTransModel()
                        {
                            CompanyModel = _paramsModel.CompanyModel,
                            IsMobileDesignData = true,
                            ReportID = "0",
                            QueryParams = pDic,
                            QueryID = qModel.QueryID,
                            Title = Title
                        };
                        await AsyncNavigatonTo(nameof(OADesignURLPage), pModel);
                    }

                }
            }
        }

        #endregion

        #region Navigation
        /// <summary>
        /// Setting it goes through SetProperty, which notifies bound views. UpdateFromLayoutInfo
        /// changes the existing rows instead when the structure is unchanged.
        /// </summary>
        public List<List<object>> DynamicItemSource { get => _layoutInfo; set => this.SetProperty(ref _layoutInfo, value); }

        /// <summary>
        /// Derived from FormView.Button: New shows an add icon, OtherMenu a menu icon, and anything
        /// else none. The setter ignores its value and only raises PropertyChanged, so assigning
        /// null is just a refresh request.
        /// </summary>
        public string IconImageSource
        {
            get 
            {
                if (_hiddenRightItem)
                {
                    return "";
                }
                if(_paramsModel == null|| _paramsModel.FormView == null)
                {
                    return "";
                }
                if (_paramsModel.FormView.Button == ViewMenu.New)
                {
                    return "right_bar_add_icon.png";
                }
                else if(_paramsModel.FormView.Button == ViewMenu.OtherMenu)
                {
                    return "dynamic_rightbtn.png";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                RaisePropertyChanged(nameof(IconImageSource));
            }
        }

        /// <summary>
        /// Returns the localized label for Edit, Delete, Cancel, Close, Save or Confirm, and empty
        /// otherwise. The buttons that give an icon and those that give a text do not overlap, so a
        /// page shows at most one of them. Template shows neither.
        /// </summary>
        public string IconTextValue
        {
            get
            {
                if (_hiddenRightItem)
                {
                    return "";
                }
                if (_paramsModel == null || _paramsModel.FormView == null)
                {
                    return "";
                }
                if (_paramsModel.FormView.Button == ViewMenu.Edit)
                {
                    return  AppResource.Edit;
                }
                else if (_paramsModel.FormView.Button == ViewMenu.Delete)
                {
                    return  AppResource.Delete;
                }
                else if (_paramsModel.FormView.Button == ViewMenu.Cancel)
                {
                    return  AppResource.Cancel;
                }
                else if (_paramsModel.FormView.Button == ViewMenu.Close)
                {
                    return AppResource.Close;
                }
                else if (_paramsModel.FormView.Button == ViewMenu.Save)
                {
                    return  AppResource.Save;
                }
                else if (_paramsModel.FormView.Button == ViewMenu.Confirm)
                {
                    return  AppResource.Ok;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                RaisePropertyChanged(nameof(IconTextValue));
            }
        }
        /// <summary>
        /// A new Command is created on each read of the property, and its parameter is ignored.
        /// </summary>
        public Command NavRightBtnCommand => new Command<object>((t) => ConfirmBtnAction());
        /// <summary>
        /// Does nothing when no icon or text is shown or the layout is empty. In create and edit
        /// modes it validates, returns detail-table data to the parent, uploads attachments, runs
        /// the optional server check, then saves or starts approval. In other modes it performs
        /// FormView.Button's action, or for OtherMenu shows a sheet of allowed actions.
        /// </summary>
        private async void ConfirmBtnAction()
        {
            if(IconTextValue== ""&&IconImageSource == "")
            {
                return;
            }
            if (DynamicItemSource == null || DynamicItemSource.Count == 0)
            {
                return;
            }
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.NomoralCreate || _paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Edit)
            {

                _keyboardService.HiddenKeyboardNotice();
                // A non-empty result is the validation message to show. The page stays open.
                var result = OADesignHandDataHandle.LocalCheckDataSourceValid(_paramsModel);
                if (!string.IsNullOrEmpty(result))
                {
                    PushAlertNotice(result);
                    return;
                }
                // A detail-table sub-page does not save. It goes back with its data source, which
                // the parent applies in its SpecialCellTapAction callback.
                if (_paramsModel.AssitanteEnum == MDPageAssitanteEnum.DetailTable)
                {
                    await AsyncGoBack(_paramsModel.DataSource);
                    return;
                }
                
                // Attachments are uploaded first because a successful upload writes the server's
                // returned id into each attachment cell's UploadValue and into the data source
                // that is saved next.
                var uploadResult = await UploadAttachmentInfo();
                if (!uploadResult)
                {
                    return;
                }

                var formConfig = await MobileDesignService.GetFormsettingAsync(_paramsModel.CompanyModel, _paramsModel.FormID);
                var checkSucc = true;
                ApiArrayResult<OrderCheckModel> orderCheckBackModel = null;
                ToastHelper.ShowLoading(AppResource.UpLoading);
                
                // The server check runs only when the form setting names a check query that is
                // neither empty nor "0".
                if (!string.IsNullOrEmpty(formConfig.CheckOrderQueryID) && formConfig.CheckOrderQueryID != "0")
                {
                    (checkSucc, orderCheckBackModel) = await WebCheckData();
                }
                if (!checkSucc)
                {
                    return;
                }
                // Edits are saved directly. New documents go to approval when the check returned
                // nothing. Otherwise the first check message either asks the user to continue
                // (UserChoose) or is shown, and the save stops.
                if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Edit)
                {
                    AddOrderInfoToWebService();
                }
                else
                {
                    if (orderCheckBackModel == null || orderCheckBackModel.Result == null || orderCheckBackModel.Result.Count == 0)
                    {
                        ApprovalPorcess();
                    }
                    else
                    {
                        var cModel = orderCheckBackModel.Result[0];

                        if (cModel.UserChoose)
                        {
                            PushChooseAlertNotice(cModel.MsgDesc, () =>
                            {
                                ApprovalPorcess();
                            });
                        }
                        else
                        {
                            // This path neither saves nor hands off, so the loading toast is
                            // closed here. The save paths close it in CanExcuteJumpOrSave or after
                            // the server reply.
                            ToastHelper.HideLoading();
                            PushAlertNotice(cModel.MsgDesc);
                        }
                    }
                }
                
            }
            else
            {
                var button = _paramsModel.FormView.Button;
                if (button == ViewMenu.Template)
                {
                    return;
                }
                if (button == ViewMenu.OtherMenu)
                {
                    var menuList = new List<object>()
                    {
                        AppResource.Add + AppResource.Bill, ViewMenu.New,
                        AppResource.Edit + AppResource.Bill, ViewMenu.Edit,
                        AppResource.Delete + AppResource.Bill, ViewMenu.Delete,
                        AppResource.Cancel + AppResource.Bill, ViewMenu.Cancel,
                        AppResource.Close + AppResource.Bill, ViewMenu.Close,
                        AppResource.Template, ViewMenu.Template,
                        AppResource.Save + AppResource.Bill, ViewMenu.Save,
                        AppResource.Confirm, ViewMenu.Confirm
                    };
                    // BrowseViewMenu is a bit mask over the eight entries in list order: bit i
                    // enables the text and menu pair at positions 2i and 2i+1. Example: 5 (binary
                    // 101) offers add and delete.
                    int browseMenu = _paramsModel.ProjectModel.ProjectSetting.BrowseViewMenu;
                    var config = new ActionSheetConfig();
                    for (int i = 0; i < 8; i++)
                    {
                        if (((browseMenu >> i) & 1) == 1)
                        {
                            string menuText = (string)menuList[i * 2];
                            ViewMenu vMenu = (ViewMenu)menuList[i * 2 + 1];
                            // vMenu is declared inside the loop, so each action captures its own
                            // menu value rather than the last one.
                            config.Add(menuText, () =>
                            {
                                HandleBrowsRithtBtnLogic(vMenu);
                            });
                        }
                    }
                    config.SetCancel(AppResource.Cancel);
                    UserDialogs.Instance.ActionSheet(config);
                }
                else
                {
                    HandleBrowsRithtBtnLogic(button);
                }
            }
        }

        /// <summary>
        /// New opens a blank create page from a copy of the parameters. Edit opens an edit copy
        /// and, on return, replaces the data source and rebuilds. Delete, Cancel and Close call the
        /// server and go back with a string naming the action, but only on success. Any other
        /// value, including Save, Confirm and Template from the sheet, goes back.
        /// </summary>
        async void HandleBrowsRithtBtnLogic(ViewMenu viewMenu)
        {
            switch (viewMenu)
            {
                case ViewMenu.New:
                    {
                        var copyModel = _paramsModel.CopyParamsModel();
                        copyModel.DataSource = new Dictionary<string, List<Dictionary<string, object>>>();
                        copyModel.PageStatus = OAMobileDesignPageStatusEnum.NomoralCreate;
                        copyModel.FormView = null;
                        NavToMobileDesignPage(copyModel, false, true);
                    }
                    break;
                case ViewMenu.Edit:
                    {
                        var copyModel = _paramsModel.CopyParamsModel();
                        copyModel.PageStatus = OAMobileDesignPageStatusEnum.Edit;
                        copyModel.FormView = null;
                        NavToMobileDesignPage(copyModel, false, true,(t) => 
                        {
                            if (t != null)
                            {
                                if (t is Dictionary<string, List<Dictionary<string, object>>> tModel)
                                {
                                    _paramsModel.DataSource = tModel;
                                    UpdateContentInfo();
                                }
                            }
                        });
                    }
                    break;
                case ViewMenu.Delete:
                    {
                        ToastHelper.ShowLoading(AppResource.Deleting);
                        var success = await OAService.DeleteDocumentOA(_paramsModel.CompanyModel, _paramsModel.FormID, _paramsModel.DocEntry);
                        ToastHelper.HideLoading();
                        if (success)
                        {
                            ToastHelper.ShowToastMessage(AppResource.Delete_Success);
                            await AsyncGoBack("Delete");
                        }
                    }
                    break;
                case ViewMenu.Cancel:
                    {
                        ToastHelper.ShowLoading(AppResource.Canceling);
                        var success = await OAService.CancelDocumentOA(_paramsModel.CompanyModel, _paramsModel.FormID, _paramsModel.DocEntry);
                        ToastHelper.HideLoading();
                        if (success)
                        {
                            ToastHelper.ShowToastMessage(AppResource.Cancel_Success);
                            await AsyncGoBack("Cancel");
                        }
                    }
                    break;
                case ViewMenu.Close:
                    {
                        ToastHelper.ShowLoading(AppResource.Closeing);
                        var success = await OAService.CancelDocumentOA(_paramsModel.CompanyModel, _paramsModel.FormID, _paramsModel.DocEntry);
                        ToastHelper.HideLoading();
                        if (success)
                        {
                            ToastHelper.ShowToastMessage(AppResource.Close_Success);
                            await AsyncGoBack("Close");
                        }
                    }
                    break;
                default:
                    await AsyncGoBack();
                    break;
            }
        }

        /// <summary>
        /// Returns (true, null) when the handler yields nothing to check, (false, null) when the
        /// check call returns null, and (true, result) otherwise. The action type is Update on edit
        /// pages and Add elsewhere.
        /// </summary>
        async Task<(bool,ApiArrayResult<OrderCheckModel>)> WebCheckData()
        {
            var cData = OADesignHandDataHandle.WebCheckDataSourceValid(_paramsModel);
            if (cData == null)
            {
                return (true, null);
            }
            var actionType = _paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Edit ? OrderActionType.Update : OrderActionType.Add;
            var dataMl = DataSourceDataHandle.ToDataSet(cData);
            var checkResult = await OAService.OrderCheckAsync(_paramsModel.CompanyModel, _paramsModel.FormID, dataMl, actionType);
            if (checkResult == null)
            {
                return (false, null);
            }
            return (true, checkResult);
        }

        /// <summary>
        /// For projects without comments, it asks the server for an approval template for the
        /// current data. No template means a direct save, a template opens the approval write page,
        /// and a null reply stops. Projects with comments go to the share write page instead.
        /// </summary>
        async void ApprovalPorcess()
        {
            if (!_paramsModel.ProjectModel.Comment)
            {
                var tableData = OADesignHandDataHandle.WebCheckDataSourceValid(_paramsModel,1);
                var paramsModel = new RequestUserApproveTemplateParamModel
                {
                    FormID = _paramsModel.FormID,
                    TemplateID = 0,
                    OrderData = DataSourceDataHandle.ToDataSet(tableData)
                };
                var templateBackModel = await OAService.GetApproveTemplateListAsync(_paramsModel.CompanyModel, paramsModel);
                if (templateBackModel == null)
                {
                    return ;
                }
                if (templateBackModel.Result == null)
                {
                    AddOrderInfoToWebService();
                }
                else
                {
                    JumpToApprovePage(new List<DocApproveTemplateModel>() { templateBackModel.Result });
                }
            }
            else
            {
                ToastHelper.HideLoading();

                JumpToSharePage();
            }
        }

        /// <summary>
        /// When the page came from the write page, CanExcuteJumpOrSave returns the data there and
        /// this stops. New documents are added, and on success IsChangedForDraft is cleared before
        /// the stored draft is deleted, so Destroy will not write it again. Edits are updated, and
        /// the page goes back on any non-null reply.
        /// </summary>
        async void AddOrderInfoToWebService()
        {
            if (!CanExcuteJumpOrSave())
            {
                return;
            }
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.NomoralCreate)
            {
                var dataMl = DataSourceDataHandle.ToDataSet(_paramsModel.DataSource);
                var addDataBack = await OAService.AddDocumentAsync(_paramsModel.CompanyModel, _paramsModel.FormID, dataMl);
                ToastHelper.HideLoading();
                if (addDataBack != null)
                {
                    if (addDataBack.Code == 0)
                    {
                        _paramsModel.IsChangedForDraft = false;
                        await DraftModel.DeleteDraft(_paramsModel.DraftID);
                        await ToastHelper.ShowToastSuccessAsync(AppResource.Create_Success_Notice);
                        await AsyncGoBack(_paramsModel.DataSource);
                    }
                    else
                    {
                        ToastHelper.ShowToastError(addDataBack.Msg);
                    }
                }
            }
            else
            {
                var setModel = _paramsModel.DataSource;
                var caculateMl = DataSourceDataHandle.ToDataSet(setModel);
                var updateBackModel = await OAService.UpdateDocumentAsync(_paramsModel.CompanyModel, _paramsModel.FormID, _paramsModel.DocEntry, caculateMl);
                if (updateBackModel != null)
                {
                    ToastHelper.HideLoading();
                    await ToastHelper.ShowToastSuccessAsync(AppResource.Update_Success_Notice);
                    await AsyncGoBack(_paramsModel.DataSource);

                }
            }
            
        }

        /// <summary>
        /// Picks the model type for the share page: one specific form id gets the visitor report
        /// model, projects needing a score get the score model, and all others the common JSON
        /// model. Each carries the title and the serialized data source.
        /// </summary>
        OABaseModel GetJumpToSharePageBaseModel()
        {
            if (_paramsModel.FormID == "28005")
            {
                return new OAVisitorReportModel()
                {
                    OrderType = OAOrderType.Visitor,
                    FormID = _paramsModel.FormID,
                    FormName = Title,
                    DataSource = JsonHelper.Serialize(_paramsModel.DataSource)
                };
            }
            else if (_paramsModel.ProjectModel.NeedScore)
            {
                return new OAScoreExtendModel()
                {
                    OrderType = OAOrderType.JSON_Score,
                    FormID = _paramsModel.FormID,
                    FormName = Title,
                    DataSource = JsonHelper.Serialize(_paramsModel.DataSource)
                };
            }
            else
            {
                return new OAExtendModel()
                {
                    OrderType = OAOrderType.JSON_Common,
                    FormID = _paramsModel.FormID,
                    FormName = Title,
                    DataSource = JsonHelper.Serialize(_paramsModel.DataSource)
                };
            }
        }

        /// <summary>
        /// Wraps that model in an OAWriteModel with project, icon, scoring and draft details and
        /// opens the write page. Its return callback does nothing.
        /// </summary>
        async void JumpToSharePage()
        {
            if (!CanExcuteJumpOrSave())
            {
                return;
            }  
            var model = new OAWriteModel(GetJumpToSharePageBaseModel());

            model.Title = Title;
            model.ProjectCode = _paramsModel.ProjectCode;
            model.OAIconUrl = _paramsModel.OAIconUrl;
            model.NeedScore = _paramsModel.ProjectModel.NeedScore;
            model.UseFormIDGetProject = _paramsModel.UseFormIDGetProject;
            model.DraftID = _paramsModel.DraftID;
            await AsyncNavigatonTo(nameof(OAWritePage), model, transCallBack: (t) => { });
        }

        /// <summary>
        /// Builds a workflow approval model. From the first template it copies the code, the name
        /// and the approvers, taking only each approver's sign and name.
        /// </summary>
        async void JumpToApprovePage(List<DocApproveTemplateModel> templateList)
        {
            if (!CanExcuteJumpOrSave(templateList))
            {
                return;
            }
            var oaBaseModel = new OAApproveModel()
            {
                OrderType = OAOrderType.WorkFlow,
                TemplateID = _paramsModel.TemplateID,
                FormID = _paramsModel.FormID,
                FormName = Title,
                DataSource = JsonHelper.Serialize(_paramsModel.DataSource)
            };
            if (templateList != null && templateList.Count > 0)
            {
                var templateM = templateList[0];
                oaBaseModel.WtmCode = templateM.WtmCode;
                oaBaseModel.WtmName = templateM.WtmName;

                if (templateM.ApproveUser != null)
                {
                    var currApproveUser = new List<ApproveUserModel>();
                    foreach (var item in templateM.ApproveUser)
                    {
                        var aModel = new ApproveUserModel()
                        {
                            UserSign = item.UserSign,
                            UserName = item.UserName
                        };
                        currApproveUser.Add(aModel);
                    }
                    oaBaseModel.CurrApproveUser = currApproveUser;
                }
            }
            var model = new OAWriteModel(oaBaseModel);

            model.Title = Title;
            model.ApproveTemlateList = templateList;
            model.ProjectCode = _paramsModel.ProjectCode;
            model.OAIconUrl = _paramsModel.OAIconUrl;
            model.UseFormIDGetProject = _paramsModel.UseFormIDGetProject;
            model.DraftID = _paramsModel.DraftID;
            await AsyncNavigatonTo(nameof(OAWritePage), model, transCallBack: (t) => { });
        }

        /// <summary>
        /// Flattens all tables' rows into one dictionary for the report. RowStatus is skipped,
        /// every "C_" is removed from keys that start with it, and later rows overwrite earlier
        /// keys. Example: C_Amount = 5 becomes Amount → "5".
        /// </summary>
        void JumpToHTMLPage()
        {
            var cDic = new Dictionary<string, object>();
            foreach (var item in _paramsModel.DataSource)
            {
                var (key, arrayList) = item;
                if (arrayList != null)
                {
                    foreach (var subDic in arrayList)
                    {
                        foreach (var (subKey, subVal) in subDic)
                        {
                            if(subKey == "RowStatus")
                            {
                                continue;
                            }
                            var newKey = subKey;
                            if (newKey.StartsWith("C_"))
                            {
                                newKey = newKey.Replace("C_", "");
                            }
                            cDic[newKey] = NullDataHandle.SAPToString(subVal);
                        }
                    }
                }
            }
            ReportJumpLogical(_paramsModel.CompanyModel, _paramsModel.QueryID, false, Title, true, cDic);
        }

        /// <summary>
        /// The loading toast is always hidden first. When the page came from the write page, the
        /// data is returned there, with the template list if given, and false tells the caller to
        /// stop.
        /// </summary>
        bool CanExcuteJumpOrSave(List<DocApproveTemplateModel> templateList = null)
        {
            ToastHelper.HideLoading();
            bool back = true;
            if (_paramsModel.IsComeFromWritePage)
            {
                back = false;
                AsyncToBack(templateList);
            }
            return back;
        }

        /// <summary>
        /// The data source goes back as a JSON string. With templates the result is a two-item list
        /// of that string and the template list.
        /// </summary>
        async void AsyncToBack(List<DocApproveTemplateModel> templateList = null)
        {
            
            var cSource = JsonHelper.Serialize(_paramsModel.DataSource);
            if (templateList == null)
            {
                await AsyncGoBack(cSource);
            }
            else
            {
                await AsyncGoBack(new List<object>() { cSource, templateList });
            }
        }
        #endregion

        #region Others
        /// <summary>
        /// Linear search of the current layout for the first cell matching table, field and row
        /// index, looking only at OARowBandModel rows of that table. Returns null when nothing
        /// matches, and callers then ignore the update.
        /// </summary>
        OAColumnBandModel GetColumnBandModel(string tableName, string fieldName, int locIndex)
        {
            OAColumnBandModel lastmodel = null;
            foreach (var rows in DynamicItemSource)
            {
                foreach (var item in rows)
                {
                    if (item is OARowBandModel rModel)
                    {
                        if (rModel.RowBand.TableName == tableName)
                        {
                            foreach (var columnModel in rModel.ColumnModels)
                            {
                                if (columnModel.TableName == tableName && columnModel.FieldName == fieldName && columnModel.Index == locIndex)
                                {
                                    lastmodel = columnModel;
                                    break;
                                }
                            }
                        }

                    }
                    if (lastmodel != null)
                    {
                        break;
                    }
                }
                if (lastmodel != null)
                {
                    break;
                }
            }
            return lastmodel;
        }

        /// <summary>
        /// Recreated on each read. It forwards the command parameter to AttachmentCellTapAction.
        /// </summary>
        public Command MobileDesignAttachmentCommand => new Command<object>((t) =>
        {
            AttachmentCellTapAction(t);
        });

        /// <summary>
        /// Expects three strings: the upload value, the attachment key and the item index in
        /// decimal. An index at or past the end of the stored list opens the file-source sheet;
        /// otherwise the existing item opens. Example: two stored files and index "2" opens the
        /// sheet.
        /// </summary>
        public void AttachmentCellTapAction(object t)
        {
            if (t is List<string> pList && pList.Count == 3)
            {
                string uploadValue = pList[0];
                string attachmentKey = pList[1];
                int index = int.Parse(pList[2]);
                var attachmentValue = AttachmentDataHandle.GetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attachmentKey);
                if (attachmentValue == null || index >= attachmentValue.Count)
                {
                    PopChooseFileAlert(uploadValue, attachmentKey);
                }
                else
                {
                    MobileDesignAttachmentAction(uploadValue, attachmentKey,index);
                }
            }
        }

        void PopChooseFileAlert(string uploadValue, string attachmentKey)
        {
            var config = new ActionSheetConfig();
            config.Add(AppResource.Album, () => {
                PopChooseFileForAlbum(uploadValue, attachmentKey);
            });
            config.Add(AppResource.File, () => {
                AddDesignAttachmentAction(uploadValue, attachmentKey);
            });
            config.SetCancel(AppResource.Cancel);
            UserDialogs.Instance.ActionSheet(config);
        }

        void PopChooseFileForAlbum(string uploadValue, string attachmentKey)
        {
            // Album picks are merged into the stored list by UpdateChoosedAttachmentFile rather
            // than replacing it.
            ChooseImageCategory.ChooseAlbum(this, (mlist) =>
            {
                UpdateChoosedAttachmentFile(mlist, uploadValue, attachmentKey);
            }, 5);
        }

        /// <summary>
        /// Files already attached, meaning only the OAFileChooseCellModel items, are preselected on
        /// the multi-select file page. The returned selection is merged into the list, not used as
        /// the whole list.
        /// </summary>
        async void AddDesignAttachmentAction(string uploadValue, string attachmentKey)
        {
            var chooseFiles = new List<OAFileChooseCellModel>();
            var oldAttachmentList = AttachmentDataHandle.GetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attachmentKey);
            if (oldAttachmentList == null)
            {
                oldAttachmentList = new List<object>();
            }
            foreach (var item in oldAttachmentList)
            {
                if (item is OAFileChooseCellModel fModel)
                {
                    chooseFiles.Add(fModel);
                }
            }
            var pModel = new OAFileChooseTransModel() {CompanyModel = _paramsModel.CompanyModel,IsMultiChoose = true,ChooseFiles = chooseFiles };
            await AsyncNavigatonTo(nameof(OAFileChoosePage), pModel, transCallBack: (t) =>
            {
                UpdateChoosedAttachmentFile(t, uploadValue, attachmentKey);
            });
        }

        /// <summary>
        /// With isReplaceAll, a returned List&lt;object&gt; becomes the whole list, and any other
        /// type empties it. Otherwise old items stay except chosen-file items whose FileID is in
        /// the new selection, then the new items are appended, so reselected files are not
        /// duplicated. Example: old [A, B] and chosen [B, C] give [A, B, C]. A null result changes
        /// nothing.
        /// </summary>
        void UpdateChoosedAttachmentFile(object t,string uploadValue, string attachmentKey,bool isReplaceAll = false)
        {
            if (t == null)
            {
                return;
            }
            var oldAttachmentList = AttachmentDataHandle.GetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attachmentKey);
            if (oldAttachmentList == null)
            {
                oldAttachmentList = new List<object>();
            }

            var newList = new List<object>();
            if (isReplaceAll)
            {
                if (t is List<object> pList)
                {
                    newList.AddRange(pList);
                }
            }
            else
            {
                foreach (var oldItem in oldAttachmentList)
                {
                    if (oldItem is OAFileChooseCellModel)
                    {
                        bool containItem = false;
                        if (t is List<OAFileChooseCellModel> choose)
                        {
                            foreach (var ch in choose)
                            {
                                if (NullDataHandle.SAPToString(ch.FileID) == NullDataHandle.SAPToString((oldItem as OAFileChooseCellModel).FileID))
                                {
                                    containItem = true;
                                    break;
                                }
                            }
                        }
                        if (containItem)
                        {
                            continue;
                        }
                    }
                    newList.Add(oldItem);
                }
                if (t is List<OAFileChooseCellModel> pList)
                {
                    newList.AddRange(pList);
                }
                else if (t is List<OAAlbumCellModel> aArray)
                {
                    newList.AddRange(aArray);
                }
            }

            AttachmentDataHandle.SetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attachmentKey, newList);

            // The attachment key is split back into table, field and index so the visible cell can
            // show the same list.
            var (tableName, fieldName, index) = AttachmentDataHandle.TableNameFieldNameIndex(attachmentKey);
            var columnModel = GetColumnBandModel(tableName,fieldName,index);
            if(columnModel != null)
            {
                columnModel.AttachmentList = newList;
            }
        }
        
        /// <summary>
        /// Local album images and picture attachments open the image viewer. Any other item opens
        /// the attachment list page, editable only in edit and create modes, and the list it
        /// returns replaces the stored one.
        /// </summary>
        async void MobileDesignAttachmentAction(string uploadValue, string attachmentKey,int index)
        {
            var attachmentValue = AttachmentDataHandle.GetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attachmentKey);
            if (attachmentValue == null)
            {
                attachmentValue = new List<object>();
            }
            if (index >= attachmentValue.Count)
            {
                return;
            }
            var cValue = attachmentValue[index];
            if (cValue is OAAlbumCellModel)
            {
                GoToShowPicPage(cValue);
                return;
            }
            else if (cValue is AttachmentItemModel aModel)
            {
                if (!string.IsNullOrEmpty(aModel.FileID) && StingCategory.IsPicture(aModel.FileID))
                {
                    GoToShowPicPage(cValue);
                    return;
                }
            }
            var pModel = new OAAttachmentListTransModel()
            {
                CompanyModel = _paramsModel.CompanyModel,
                isEdit = (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.Edit|| _paramsModel.PageStatus == OAMobileDesignPageStatusEnum.NomoralCreate),
                AttachmentList = attachmentValue,
                TransType = _paramsModel.ProjectModel?.ObjCode
            };
            await AsyncNavigatonTo(nameof(OADesignAttachmentListPage), pModel, transCallBack: (t) =>
            {
                UpdateChoosedAttachmentFile(t, uploadValue, attachmentKey, true);
            });
        }

        /// <summary>
        /// Collects the upload value and key of each attachment cell, then converts each stored
        /// list to AttachmentItemModel. Server items pass through, chosen files are described from
        /// their file model, and album images are uploaded first. Each batch is saved under the
        /// cell's upload value. A failed album upload or save stops the loop and returns false, and
        /// only save errors show a toast.
        /// </summary>
        async Task<bool> UploadAttachmentInfo()
        {
            var keyList = new List<string>();
            var uploadList = new List<string>();
            foreach (var rows in DynamicItemSource)
            {
                foreach (var item in rows)
                {
                    if (item is OARowBandModel rModel)
                    {
                        foreach (var columnModel in rModel.ColumnModels)
                        {
                            if (columnModel.IsAttachmentControl)
                            {
                                uploadList.Add(NullDataHandle.SAPToString(columnModel.UploadValue));
                                keyList.Add(AttachmentDataHandle.AttachmentKey(columnModel.TableName, columnModel.FieldName, columnModel.Index));
                            }
                        }
                    }
                }
            }

            var isSuccess = true;
            var nums = keyList.Count;
            for(int i = 0; i < nums; i++)
            {
                // Both lists were filled in the same order, so index i pairs an upload value with
                // its key.
                var uploadValue = uploadList[i];
                var attchmentKey = keyList[i];
                var tList = AttachmentDataHandle.GetAttachmentList(_paramsModel.AttachmentDic, uploadValue, attchmentKey);
                if (tList != null && tList.Count > 0)
                {
                    var postData = new List<AttachmentItemModel>();
                    foreach (var tItem in tList)
                    {
                        if (tItem is AttachmentItemModel aModel)
                        {
                            postData.Add(aModel);
                            continue;
                        }
                        if (tItem is OAFileChooseCellModel fModel)
                        {
                            var aItem = new AttachmentItemModel()
                            {
                                MediaType = IMMediaType.File,
                                FileID = fModel.FileID,
                                FileName = NullDataHandle.SAPToString(fModel.FileName),
                                FileExt = Path.GetExtension(NullDataHandle.SAPToString(fModel.FileName))
                            };
                            if (fModel.FileObject != null)
                            { 
                                // When a UserFileModel is attached, FileSize comes from it and
                                // Content is set to its file name.
                                if(fModel.FileObject is UserFileModel fileModel)
                                {
                                    aItem.FileSize = fileModel.FileSize;
                                    aItem.Content = fileModel.FileName;
                                }
                                
                            }
                            postData.Add(aItem);
                            continue;
                        }
                        if (tItem is OAAlbumCellModel albumCellModel)
                        {
                            var url = await UploadFileCategory.UploadAlbumImageBackModelAsync(_paramsModel.CompanyModel, albumCellModel,true);
                            if (url == null)
                            { 
                                isSuccess = false;
                                break;
                            }
                            else
                            {
                                var aItem = new AttachmentItemModel()
                                {
                                    MediaType = IMMediaType.Picture,
                                    FileID = url.FileID,
                                    FileName = url.FileName,
                                    FileSize = url.FileSize,
                                    Width = albumCellModel.Width,
                                    Height = albumCellModel.Height
                                };
                                aItem.FileExt = Path.GetExtension(NullDataHandle.SAPToString(aItem.FileName));
                                postData.Add(aItem);
                                continue;
                            }  
                        }
                    }
                    if (postData.Count > 0)
                    {
                        
                        var apiBack = await OAService.SaveMobileDesignAttachmentAsync(_paramsModel.CompanyModel, uploadValue, postData);
                        if (apiBack != null && apiBack.Code == 0)
                        {
                            var (tableName, fieldName, index) = AttachmentDataHandle.TableNameFieldNameIndex(attchmentKey);
                            var columnModel = GetColumnBandModel(tableName, fieldName, index);
                            if (columnModel != null)
                            {
                                // The returned id is turned into a string, and null becomes empty.
                                // The posted items are then stored under this new value.
                                columnModel.UploadValue = apiBack.Result + "";
                                // Calls the data handler directly instead of
                                // UpdatePublicDataSource, so no expression refresh, draft flag or
                                // linked query happens during the upload.
                                OADesignHandDataHandle.UpdatePublicDataSource(_paramsModel,columnModel);
                                AttachmentDataHandle.SetAttachmentList(_paramsModel.AttachmentDic, columnModel.UploadValue, attchmentKey, new List<object>(postData));
                            }

                        }
                        else
                        {
                            isSuccess = false;
                            ToastHelper.ShowToastError(string.IsNullOrEmpty(apiBack?.Msg) ? AppResource.NetRequestFailed : apiBack.Msg);

                        }
                    }    
                }

                if (!isSuccess)
                {
                    break;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Server attachments are shown as they are. A local album image becomes a URL item using
        /// LocalIdentifier on iOS and Path elsewhere, and an empty path shows nothing. The viewer
        /// opens modally at the first image.
        /// </summary>
        async void GoToShowPicPage(object t)
        {
            var picList = new List<AttachmentItemModel>();
            if (t is AttachmentItemModel aModel)
            {
                picList.Add(aModel);
            }
            else if (t is OAAlbumCellModel cModel)
            {
                var fullPath = Device.RuntimePlatform == "iOS" ? cModel.LocalIdentifier : cModel.Path;
                if (string.IsNullOrEmpty(fullPath))
                {
                    return;
                }
                var postModel = new AttachmentItemModel()
                {
                    MediaType = IMMediaType.URL,
                    Content = fullPath
                };
                picList.Add(postModel);
            }
            var pModel = new OAPhotoBrowerModel
            {
                ShowList = picList,
                StartIndex = 0,
                ShowTitleView = false,
                HiddenTitleViewWhenTap = false,
            };
            await AsyncNavigatonTo(nameof(OAShowImagePage), pModel, useModalNavigation: true);
        }
        #endregion
        /// <summary>
        /// On leaving a top-level new form with unsaved changes, the parameters are stored as a
        /// draft. Detail-table sub-pages and other statuses store nothing, and a successful create
        /// cleared IsChangedForDraft beforehand, so no draft is written then.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
            if (_paramsModel.PageStatus == OAMobileDesignPageStatusEnum.NomoralCreate)
            {
                if (_paramsModel.AssitanteEnum == MDPageAssitanteEnum.DetailTable)
                {
                    return;
                }
                if (_paramsModel.IsChangedForDraft)
                {
                    OADesignParamsModel_Draft.StoreDraftInfo(_paramsModel);
                }
            }
        }
    }
}
