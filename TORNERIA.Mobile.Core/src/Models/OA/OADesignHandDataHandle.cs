/*
 * Extension methods on OADesignParamsModel that seed, lay out, edit and check a form's data in
 * DataSource, a map from table name to a list of row dictionaries. GetInitDataSource first lets
 * ChangeControlsInitValue replace token init values, then walks FormView.Items once and seeds each
 * band's table through InsertDataSource. GetUILayoutData later walks the same items to turn those
 * rows into per-band UI models, then adds formats, query flags, attachments and display values to
 * them. Row edits go through UpdatePublicDataSource, AddDetailTableRowField and
 * DeleteDetailTableBand, and they track changes in each row's RowStatus entry, with values such as
 * "A", "U" and "D". Before saving, LocalCheckDataSourceValid reports the first empty required
 * field, and WebCheckDataSourceValid builds a reduced copy that holds only the configured fields.
 */
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 设计数据处理
    /// </summary>
    public static class OADesignHandDataHandle
    {
        /// <summary>
        /// 获取页面初始化的数据源
        /// </summary>
        public static async Task<bool> GetInitDataSource(this OADesignParamsModel pModel)
        {
            //更改初始化值
            await pModel.ChangeControlsInitValue();
            // This counts DetailTableRowFieldBand sections per table in form order. Each such band merges
            // its initial row into a different row index of its table, so two bands on the same
            // table fill rows 0 and 1 rather than both merging into row 0.
            Dictionary<string, int> detailTableInitLineIndex = new Dictionary<string, int>();
            // Bands are visited in FormView order, and that order matters. InsertDataSource merges
            // into an existing row, so a later band that writes the same table at the same index
            // adds to what an earlier band wrote instead of creating a new row. List, row, column
            // and base bands add no initial data. The method always returns true and has no
            // failure path of its own.
            foreach (Container up in pModel.FormView.Items)
            {
                switch (up.BandType)
                {
                    case BandType.GroupBand:
                        if (up is GroupBand groupBand)
                        {
                            // The group handler returns initial rows keyed by table name, and each
                            // one is merged into row 0 of its table, so a group that spans several
                            // tables seeds all of them.
                            Dictionary<string, Dictionary<string, object>> groudBandDic = GroupBandDataHandle.GetInitDataSource(groupBand, pModel.Controls);
                            foreach (string key in groudBandDic.Keys)
                            {
                                pModel.InsertDataSource(key, groudBandDic[key], 0, true);
                            }
                        }
                        break;
                    case BandType.DetailTableBand:
                        if (up is DetailTableBand detailTableBand)
                        {
                            // Inserting an empty row at index 0 makes sure the table key exists in
                            // DataSource. If an earlier DetailTableRowFieldBand already filled row
                            // 0, the empty dictionary is combined with that row, with
                            // noCombineWhenExcit false, rather than replacing it.
                            pModel.InsertDataSource(detailTableBand.TableName, new Dictionary<string, object>(), 0, false);
                        }

                        break;
                    case BandType.DetailTableRowFieldBand:
                        if (up is DetailTableRowFieldBand dtrfBand)
                        {
                            // Here 0 is passed where AddDetailTableRowField passes the current
                            // highest line number to its own GetInitDataSource call.
                            Dictionary<string, object> subDataModel = DetailTableRowFieldBandDataHandle.GetInitDataSource(dtrfBand, pModel.Controls, 0);
                            //添加数据源到模型数据中
                            detailTableInitLineIndex.TryGetValue(dtrfBand.TableName, out int lineIndex);
                            // For a table not seen yet, TryGetValue leaves lineIndex at 0. The
                            // first band therefore uses index 0, and the stored counter becomes 1
                            // for the next band on that table. InsertDataSource appends when the
                            // index is past the end, so consecutive bands yield rows 0, 1, 2 in
                            // order.
                            detailTableInitLineIndex[dtrfBand.TableName] = lineIndex + 1;
                            pModel.InsertDataSource(dtrfBand.TableName, subDataModel, lineIndex, true);
                        }
                        break;
                    case BandType.MasterDetailRowFieldBand:
                        if (up is MasterDetailRowFieldBand mtBand)
                        {
                            // Master and detail initial rows are both requested for position 0.
                            // The detail builder takes two indexes, both 0 here, and each result
                            // is merged into row 0 of its own table.
                            Dictionary<string, object> masterDicSource = MasterDetailRowFieldBandDataHandle.GetMasterInitDataSource(mtBand, pModel.Controls, 0);
                            Dictionary<string, object> detailDicSource = MasterDetailRowFieldBandDataHandle.GetDetailInitDataSource(mtBand, pModel.Controls, 0, 0);
                            pModel.InsertDataSource(mtBand.MasterTableName, masterDicSource, 0, true);
                            pModel.InsertDataSource(mtBand.DetailTableName, detailDicSource, 0, true);
                        }
                        break;
                    case BandType.ListBand:
                        break;
                    case BandType.RowBand:
                        break;
                    case BandType.ColumnBand:
                        break;
                    case BandType.BaseBand:
                        break;
                    default:
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// 更改初始化值
        /// </summary>
        public static async Task<bool> ChangeControlsInitValue(this OADesignParamsModel pModel)
        {
            // When Controls or CompanyModel is null, the method returns true without touching any
            // control. It also returns true after a full pass, so callers cannot tell the two
            // cases apart from the result.
            if (pModel.Controls == null)
            {
                return true;
            }
            if (pModel.CompanyModel == null)
            {
                return true;
            }
            // InitValue is overwritten in place on the ControlSettingModel objects held by
            // pModel.Controls. After one call the token words are gone, so a later call sees the
            // resolved value and only matches again if that value equals a token. Values that
            // match no token are left as they are.
            foreach (ControlSettingModel controlSetttingModel in pModel.Controls)
            {
                if (string.IsNullOrEmpty(controlSetttingModel.InitValue))
                {
                    continue;
                }
                if (controlSetttingModel.InitValue == "Today")
                {
                    // Resolves to the local time at the moment of this call, formatted by
                    // SAPToString, not the time the form is saved.
                    controlSetttingModel.InitValue = DateTimeOffset.Now.SAPToString();
                }
                else if (controlSetttingModel.InitValue == "UserName")
                {
                    // With no LoginUser, the null-conditional sets InitValue to null.
                    controlSetttingModel.InitValue = pModel.CompanyModel.LoginUser?.UserName;
                }
                else if (controlSetttingModel.InitValue == "UserSign")
                {
                    // If LoginUser is null, the ?? fallback stores an empty string instead of
                    // null.
                    controlSetttingModel.InitValue = pModel.CompanyModel.LoginUser?.UserSign.ToString()??"";
                }
                else if (controlSetttingModel.InitValue == "CompanyName")
                {
                    controlSetttingModel.InitValue = pModel.CompanyModel.Name;
                }
                else if (controlSetttingModel.InitValue == "UserDftDept")
                {
                    // The department lookup is awaited once for each control that carries this
                    // token. Codes are joined with commas in the order returned, so departments
                    // coded X and Y give "X,Y", and no departments give an empty string.
                    List<DeptModel> deptlist = await DeptService.GetUserDeptAsync(pModel.CompanyModel, pModel.CompanyModel.LoginUser.UserSign);
                    List<string> deptCodes = new List<string>();
                    if (deptlist != null && deptlist.Count > 0)
                    {
                        foreach (DeptModel dept in deptlist)
                        {
                            deptCodes.Add(dept.DeptCode);
                        }
                    }
                    controlSetttingModel.InitValue = string.Join(",", deptCodes);

                }
            }
            return true;
        }

        #region DataSource相关操作

        /// <summary>
        /// 添加数据源,因为多表头主数据会以数组方式传输，这里需要区分处理,此外初始化时部分字段带出的数据需要和原有数据合并
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="tableName"></param>
        /// <param name="iDic"></param>
        /// <param name="arrayIndex"></param>
        /// <param name="noCombineWhenExcit">DetailTable的DetailDataSource需要传true,因为会跟随DetailTableRowField初始化的数据源，MasterDetailRowField的DetailColumnBandFieldRequestModel也需要传true</param>
        public static void InsertDataSource(this OADesignParamsModel pModel, string tableName, Dictionary<string, object> iDic, int arrayIndex = 0, bool noCombineWhenExcit = false)
        {
            // A missing table gets a new empty list, which is registered in DataSource before any
            // row is added, so the insert below is visible through pModel.DataSource.
            bool tableExcit = pModel.DataSource.ContainsKey(tableName);
            List<Dictionary<string, object>> itemSource = pModel.DataSource.ContainsKey(tableName) ? pModel.DataSource[tableName] : new List<Dictionary<string, object>>();
            if (!tableExcit)
            {
                pModel.DataSource[tableName] = itemSource;
            }
            // When arrayIndex is at or past the end, the row is appended rather than placed at
            // arrayIndex: a list of 1 row with arrayIndex 3 receives the new row at index 1.
            // Otherwise the existing row is kept, and iDic is combined into it with
            // noCombineWhenExcit passed through to CombineWithDic.
            if (itemSource.Count <= arrayIndex)
            {
                itemSource.Add(iDic);
            }
            else
            {
                itemSource[arrayIndex].CombineWithDic(iDic, noCombineWhenExcit);
            }
        }

        public static void UpdateDataSource(this OADesignParamsModel pModel,
            Dictionary<string, List<Dictionary<string, object>>> tDataSource)
        {

            // The passed dictionary itself becomes DataSource, so later edits made through this
            // model also change the caller's dictionary.
            pModel.DataSource = tDataSource;
            // In Edit status, every row of every table is stamped "U", which overwrites any
            // earlier RowStatus such as "A" or "D". Because DeleteDetailTableBand removes only "A"
            // rows outright, rows loaded this way are marked "D" on delete instead of being
            // removed.
            if (pModel.PageStatus == OAMobileDesignPageStatusEnum.Edit) //修改设置所有的RowStatus为U
            {
                foreach (string key in pModel.DataSource.Keys)
                {
                    List<Dictionary<string, object>> arr = pModel.DataSource[key];
                    if (arr != null && arr.Count > 0)
                    {
                        foreach (Dictionary<string, object> item in arr)
                        {
                            item["RowStatus"] = "U";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new outer dictionary and new lists, so adding or removing tables or rows in the
        /// copy leaves DataSource unchanged. Each row is copied through DeepCopyTo, and table keys
        /// and row order are kept.
        /// </summary>
        public static Dictionary<string, List<Dictionary<string, object>>> CopyDataSource(this OADesignParamsModel pModel)
        {
            Dictionary<string, List<Dictionary<string, object>>> tDataSource = new Dictionary<string, List<Dictionary<string, object>>>();
            foreach (string key in pModel.DataSource.Keys)
            {
                List<Dictionary<string, object>> lstDic = pModel.DataSource[key];
                List<Dictionary<string, object>> copylstDic = new List<Dictionary<string, object>>();
                foreach (Dictionary<string, object> itemDic in lstDic)
                {
                    copylstDic.Add(itemDic.DeepCopyTo());
                }
                tDataSource[key] = copylstDic;
            }
            return tDataSource;
        }
        #endregion

        #region 页面表操作
        /// <summary>
        /// 获取UI层需要布局的数据（根据BandType不同，可能是集合或Model,因为有些布局的布局行和布局列的Model是在一起的）,需要做备份操作
        /// 返回类型是一个标题行对应一个多个行定义行/列定义，可以用List<list<object>>处理
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="callBack"></param>
        /// <returns></returns>
        public static List<List<object>> GetUILayoutData(this OADesignParamsModel pModel,Action<List<AsyncGetDisvalueModel>> callBack=null)
        {
            // Result entries follow FormView order, and one band can add zero, one or several
            // entries, for example one per live detail row plus a footer. masterCsList holds the
            // control styles triggered by the first master-table row. It is appended to every
            // non-master style list, so master-level styles also reach detail rows.
            List<List<object>> uiDatas = new List<List<object>>();
            //master表指定样式获取
            List<MobileControltyleFieldModel> masterCsList = pModel.MainTableControlStyleInfo();
            foreach (Container up in pModel.FormView.Items)
            {
                switch (up.BandType)
                {
                    case BandType.GroupBand:
                        if (up is GroupBand groupBand)
                        {
                            string key = groupBand.GetTableName();
                            if (pModel.DataSource.ContainsKey(key))
                            {
                                List<Dictionary<string, object>> lstDic = pModel.DataSource[key];
                                if (lstDic.Count > 0)
                                {
                                    // Only the first row of a group's table is laid out; any
                                    // further rows in that list are ignored here.
                                    Dictionary<string, object> itemDic = lstDic[0];
                                    List<MobileControltyleFieldModel> subControlStyles =null;
                                    // For the master table itself, the master style list is used
                                    // directly. For any other table, the styles triggered by that
                                    // table's first row are computed and the master styles are
                                    // added after them.
                                    if (key == pModel.MasterTable)
                                    {
                                        subControlStyles = masterCsList;
                                    }
                                    else
                                    {
                                        subControlStyles = pModel.ProjectModel.ProjectSetting.ControlStyles.CheckDataSourceHasControlStyle(itemDic, key);
                                        subControlStyles.AddRange(masterCsList);
                                    }
                                    uiDatas.Add(GroupBandDataHandle.GetUILayoutData(groupBand, itemDic, pModel.DisDataSource, pModel.Controls, subControlStyles));
                                }
                            }
                        }
                        break;
                    case BandType.QueryBand:
                        if (up is QueryBand queryBand)
                        {
                            // A style matched for this band's name can hide it. The band is
                            // skipped only when such a style exists with Visible false. A visible
                            // matched style is attached to the band's column model.
                            MobileControltyleFieldModel queryCs= pModel.ProjectModel.ProjectSetting.ControlStyles.IsHiddenSpecialBandWithControlStyle(pModel.DataSource, queryBand.Name);
                            if (queryCs == null || queryCs.Visible)
                            {
                                OAOtherBandModel queryBandModel = queryBand.GetUILayoutData();
                                if (queryCs != null)
                                {
                                    queryBandModel.ColumnBandModel.ControlStyleModel = queryCs;
                                }
                                uiDatas.Add(new List<object>() { queryBandModel });
                            }
                        }
                        break;
                    case BandType.DetailTableBand:
                        if (up is DetailTableBand detailTableBand)
                        {
                            // Same visibility rule as the query band, keyed by the detail table
                            // band's name.
                            MobileControltyleFieldModel detailTableBandCs = pModel.ProjectModel.ProjectSetting.ControlStyles.IsHiddenSpecialBandWithControlStyle(pModel.DataSource, detailTableBand.Name);
                            if (detailTableBandCs == null || detailTableBandCs.Visible)
                            {
                                OAOtherBandModel detailTableBandModel = detailTableBand.GetUILayoutData();
                                if (detailTableBandCs != null)
                                {
                                    detailTableBandModel.ColumnBandModel.ControlStyleModel = detailTableBandCs;
                                }
                                uiDatas.Add(new List<object>() { detailTableBandModel });
                            }
                        }
                        break;
                    case BandType.OtherFieldBand:
                        if (up is OtherFieldBand otherFieldBand)
                        {
                            // Other field bands are added as they are, with no data lookup or
                            // style check.
                            uiDatas.Add(new List<object>() { otherFieldBand.GetUILayoutData() });
                        }
                        break;
                    case BandType.DetailTableRowFieldBand:
                        if (up is DetailTableRowFieldBand dtrfBand)
                        {
                            // When the table has no entry in DataSource, nothing is laid out for
                            // this band, not even the add-row footer.
                            if (pModel.DataSource.ContainsKey(dtrfBand.TableName))
                            {
                                List<Dictionary<string, object>> lstDic = pModel.DataSource[dtrfBand.TableName];
                                int topCount = lstDic.Count;
                                // i runs over the full list, deleted rows included, so it always
                                // equals the row's position in the DataSource list. That is the
                                // value SetColumnBandLocIndex receives and the position
                                // DeleteDetailTableBand's locIndex refers to.
                                for (int i = 0; i < topCount; i++)
                                {
                                    Dictionary<string, object> curSource = lstDic[i];
                                    //D掉的行在此队列不操作
                                    if (!curSource.ContainsKey("RowStatus") || curSource["RowStatus"].ToString() != "D")
                                    {
                                        List<MobileControltyleFieldModel> subControlStyles = pModel.ProjectModel.ProjectSetting.ControlStyles.CheckDataSourceHasControlStyle(curSource, dtrfBand.TableName);
                                        subControlStyles.AddRange(masterCsList);
                                        List<object> subUiDatas = dtrfBand.GetUILayoutData(curSource, pModel.DisDataSource, pModel.Controls, subControlStyles);
                                        // A leading string entry is the band's title header. Only
                                        // the row at index 0 keeps it, so the header appears once
                                        // above the rows.
                                        if (i > 0 && subUiDatas.Count > 0 && subUiDatas[0] is string) //移除标题头
                                        {
                                            subUiDatas.RemoveAt(0);
                                        }
                                        if (subUiDatas.Count > 0)
                                        {
                                            subUiDatas.SetColumnBandLocIndex(i);
                                            // Delete controls are enabled only in Edit or Add
                                            // status, and only when the band allows deleting rows.
                                            if(pModel.PageStatus== OAMobileDesignPageStatusEnum.Edit || pModel.PageStatus== OAMobileDesignPageStatusEnum.Add)
                                            {
                                                if (dtrfBand.CanDeleteRow)
                                                {
                                                    subUiDatas.SetFirstRowBandCanDelete();
                                                }
                                            }
                                            uiDatas.Add(subUiDatas);
                                        }
                                    }
                                }
                                // The add-row footer is appended after all rows. Any
                                // FooterExpressModel it contains gets its add-button flag in the
                                // footer pass further down.
                                if (dtrfBand.CandAddRow)//需要加载添加行
                                {
                                    uiDatas.Add(dtrfBand.GetFooterLayout(false));
                                }
                            }
                        }
                        break;
                    case BandType.MasterDetailRowFieldBand:
                        if (up is MasterDetailRowFieldBand mtBand)
                        {
                            if (pModel.DataSource.ContainsKey(mtBand.MasterTableName))
                            {
                                List<Dictionary<string, object>> masterlstDic = pModel.DataSource[mtBand.MasterTableName];
                                if (masterlstDic.Count > 0)
                                {
                                    int masterTopCount = masterlstDic.Count;
                                    // For each live master row, its layout is added and is
                                    // immediately followed by the layouts of the detail table's
                                    // live rows, so detail rows appear below the master row they
                                    // were built after.
                                    for (int i = 0; i < masterTopCount; i++)
                                    {
                                        Dictionary<string, object> curSource = masterlstDic[i];
                                        //D掉的行在此队列不操作
                                        if (!curSource.ContainsKey("RowStatus") || curSource["RowStatus"].SAPToString() != "D")
                                        {
                                            // Rows marked "D" are skipped without shifting i, so
                                            // SetColumnBandLocIndex still gets the row's position
                                            // in the master list.
                                            List<MobileControltyleFieldModel> masterCSs = pModel.ProjectModel.ProjectSetting.ControlStyles.CheckDataSourceHasControlStyle(curSource, mtBand.MasterTableName);
                                            masterCSs.AddRange(masterCsList);
                                            // The first argument selects the master layout (true)
                                            // or the detail layout (false) from the same band.
                                            List<object> masterUIDatas = mtBand.GetUILayoutData(true, curSource, pModel.DisDataSource, pModel.Controls, masterCSs);
                                            if (masterUIDatas.Count > 0)//第0行定义每一行的布局,增加一个全局表头定义
                                            {
                                                masterUIDatas.SetColumnBandLocIndex(i);
                                                uiDatas.Add(masterUIDatas);
                                                //开始构造明细表UIDatas
                                                if (pModel.DataSource.ContainsKey(mtBand.DetailTableName))
                                                {
                                                    List<Dictionary<string, object>> detaillstDic = pModel.DataSource[mtBand.DetailTableName];
                                                    if (detaillstDic.Count > 0)
                                                    {
                                                        int detailTopCount = detaillstDic.Count;
                                                        for (int j = 0; j < detailTopCount; j++)
                                                        {
                                                            Dictionary<string, object> detailCurSource = detaillstDic[j];
                                                            //D掉的行在此队列不操作
                                                            if (!detailCurSource.ContainsKey("RowStatus") || detailCurSource["RowStatus"].SAPToString() != "D")
                                                            {

                                                                List<MobileControltyleFieldModel> detailCSs = pModel.ProjectModel.ProjectSetting.ControlStyles.CheckDataSourceHasControlStyle(detailCurSource, mtBand.DetailTableName);
                                                                detailCSs.AddRange(masterCsList);
                                                                List<object> subUiDatas = mtBand.GetUILayoutData(false, detailCurSource, pModel.DisDataSource, pModel.Controls, detailCSs);
                                                                if (subUiDatas.Count > 0)
                                                                {
                                                                    // j is the detail row's position in the detail
                                                                    // table's own list and does not depend on the master
                                                                    // index i.
                                                                    subUiDatas.SetColumnBandLocIndex(j);
                                                                    uiDatas.Add(subUiDatas);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case BandType.ListBand:
                        break;
                    case BandType.RowBand:
                        break;
                    case BandType.ColumnBand:
                        break;
                    case BandType.BaseBand:
                        break;
                    default:
                        break;
                }
            }
            //add和edit状态显示添加按钮
            foreach (List<object> uiData in uiDatas)
            {
                // This pass runs before the query-status footer is appended at the end, so that
                // footer is not touched here. Every FooterExpressModel produced by the bands shows
                // its add button only in Add or Edit status.
                foreach(object model in uiData)
                {
                    if (model is FooterExpressModel fModel)
                    {
                        fModel.ShowAddBtn = pModel.PageStatus == OAMobileDesignPageStatusEnum.Add || pModel.PageStatus == OAMobileDesignPageStatusEnum.Edit;
                    }
                }
            }

            //处理获取指示性内容
            string draftDisContent = "";
            // The first non-empty column caption met in layout order becomes DraftDisContent.
            // Every column model of every OARowBandModel also receives the current page status in
            // this pass.
            foreach (List<object> uiData in uiDatas)
            {
                foreach (object model in uiData)
                {
                    if (model is OARowBandModel rBandModel)
                    {
                        foreach (OAColumnBandModel cbm in rBandModel.ColumnModels)
                        {
                            cbm.PageStatus = pModel.PageStatus;
                            if (string.IsNullOrEmpty(draftDisContent))
                            {
                                draftDisContent = cbm.ColumnBand.Caption;
                            }
                            if (cbm.IsEditStatus())
                            {
                                // The company's not-null field style is copied only onto columns
                                // whose IsEditStatus is true, and only when that setting exists.
                                // In all other cases the column's NotNullFieldStyle is left as it
                                // is.
                                if (pModel.CompanyModel.CompanySetting?.Property?.SystemConfig?.NotNullFieldStyle != null)
                                {
                                    cbm.NotNullFieldStyle = pModel.CompanyModel.CompanySetting?.Property?.SystemConfig?.NotNullFieldStyle;
                                }
                            }
                            if (cbm.ControlModel != null)
                            {
                                // A control's Mask takes precedence over company formats. Without
                                // a Mask, the format comes from the company FieldTypeFormat for
                                // the field type, and Time always uses "HH:mm". Types not listed
                                // keep whatever FieldTypeFormatStr already held, and a missing
                                // company setting leaves the listed types with a null format.
                                if (!string.IsNullOrEmpty(cbm.ControlModel.Mask))
                                {
                                    cbm.FieldTypeFormatStr = cbm.ControlModel.Mask;
                                
                                }
                                else
                                {
                                    switch (cbm.ControlModel.FieldType)
                                    {
                                        case FieldType.Qty:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.QuntityFormat;
                                            break;
                                        case FieldType.Price:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.PriceFormat;
                                            break;
                                        case FieldType.Sum:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.SumFormat;
                                            break;
                                        case FieldType.Rate:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.RateFormat;
                                            break;
                                        case FieldType.Percent:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.PercentFormat;
                                            break;
                                        case FieldType.PercentSign:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.PercentSymbol;
                                            break;
                                        case FieldType.Date:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.DateFormat;
                                            break;
                                        case FieldType.DateTime:
                                            cbm.FieldTypeFormatStr = pModel.CompanyModel.CompanySetting?.FieldTypeFormat?.DataTimeFormat;
                                            break;
                                        case FieldType.Time:
                                            cbm.FieldTypeFormatStr = "HH:mm";
                                            break;
                                    }
                                }
                            }
                            
                        }
                    }
                }
            }
            // This is written even when empty, so a layout with no captions clears any earlier
            // DraftDisContent.
            pModel.DraftDisContent = draftDisContent;
            //处理联动查询和格式查询的标识
            if (pModel.PageStatus == OAMobileDesignPageStatusEnum.Edit || pModel.PageStatus == OAMobileDesignPageStatusEnum.Add)
            {
                //获取联动查询的源
                Dictionary<string, List<FormatSearchModel>> connectFormatQueries = pModel.GetConnectFormartSearchInfo();
                // A column is flagged ContainConnectQuery when its band name appears in some
                // search's RefreshFields. It is flagged ContainFormatSearch when a non-refresh
                // Query search uses that name as its ControlID.
                foreach (List<object> uiData in uiDatas)
                {
                    foreach (object model in uiData)
                    {
                        if (model is OARowBandModel rBandModel)
                        {
                            foreach (OAColumnBandModel cbm in rBandModel.ColumnModels)
                            {
                                if (connectFormatQueries.ContainsKey(cbm.ColumnBand.Name))
                                {
                                    cbm.ContainConnectQuery = true;
                                }
                                if (pModel.GetFormartSearchWithName(cbm.ColumnBand.Name) != null)
                                {
                                    cbm.ContainFormatSearch = true;
                                }
                            }
                        }
                    }
                }
            }
            // Collects the asynchronous follow-up work from both attachment handling and
            // display-value handling, so the callback receives all of it in one list.
            List<AsyncGetDisvalueModel> asyncList = new List<AsyncGetDisvalueModel>();
            //处理获取附件信息
            foreach (List<object> uiData in uiDatas)
            {
                foreach (object model in uiData)
                {
                    if (model is OARowBandModel rBandModel)
                    {
                        foreach (OAColumnBandModel cbm in rBandModel.ColumnModels)
                        {
                            if (cbm.IsAttachmentControl)
                            {
                                // Attachments found in AttachmentDic for this upload value, table,
                                // field and row index are used directly. A database query is
                                // queued only when none are found and an upload value exists.
                                List<Object> lstAttamentModel = AttachmentDataHandle.GetAttachmentList(pModel.AttachmentDic, cbm.UploadValue, cbm.TableName, cbm.FieldName, cbm.Index);
                                if (lstAttamentModel != null && lstAttamentModel.Count > 0)
                                {
                                    cbm.AttachmentList = lstAttamentModel;
                                }
                                else
                                {
                                    //搜索数据库获取附件信息
                                    if (!string.IsNullOrEmpty(cbm.UploadValue))
                                    {
                                        asyncList.Add(cbm.GetAttachmentQuery());
                                    }
                                }
                            }
                            else
                            {
                                // Non-attachment columns get their display value from
                                // DisDataSource through GetDisValueFromPost. Any work that call
                                // cannot finish at once is handed to the lambda and joins
                                // asyncList.
                                cbm.DisValue = cbm.GetDisValueFromPost(pModel.CompanyModel, pModel.DisDataSource, t =>
                                  {
                                      asyncList.Add(t);
                                  });
                            }
                        }
                    }
                }
            }
            // callBack runs once, synchronously, after every column has been processed and before
            // the list is returned, and only when something was queued. With a null callBack, the
            // queued items are dropped.
            if (asyncList.Count > 0)
            {
                callBack?.Invoke(asyncList);
            }
            //查询状态的话增加确定按键
            if (pModel.PageStatus == OAMobileDesignPageStatusEnum.Query)
            {
                // The band is created only to produce a footer, and it is appended last so it
                // follows every other band. GetFooterLayout is called with true here, while detail
                // row bands call it with false.
                DetailTableRowFieldBand band = new DetailTableRowFieldBand() { CandAddRow = true, Caption = "确定" };
                List<object> queryFooterLayout = band.GetFooterLayout(true);
                uiDatas.Add(queryFooterLayout);
            }
            return uiDatas;
        }

        public static void UpdatePublicDataSource(this OADesignParamsModel pModel, OAColumnBandModel columnModel, Dictionary<string, List<Dictionary<string, object>>> dataSource = null, Dictionary<string, object> additionalDic = null, bool insertToDisDataSource = false)
        {
            // A non-null dataSource replaces DataSource as a whole and ends the call; columnModel
            // and the other arguments are then ignored.
            if (dataSource != null)
            {
                pModel.DataSource = dataSource;
                return;
            }
            if (columnModel == null)
            {
                return;
            }
            // A column without a table or field name, or whose table is not in DataSource, changes
            // nothing.
            if (columnModel.TableName == null || columnModel.FieldName == null)
            {
                return;
            }
            if (!pModel.DataSource.ContainsKey(columnModel.TableName))
            {
                return;
            }
            // Without insertToDisDataSource, the display value is refreshed from the cache before
            // the row is written. With it, the caller's DisValue is kept and is stored in
            // DisDataSource against the upload value further down.
            if (!insertToDisDataSource)
            {
                columnModel.DisValue = columnModel.GetDisValueFromPost(pModel.CompanyModel, pModel.DisDataSource, null);
            }
            List<Dictionary<string, object>> dataArr = pModel.DataSource[columnModel.TableName];
            // columnModel.Index selects the row in the table's list, and an index past the end
            // leaves the data unchanged. The row receives the raw UploadValue, not the display
            // value. additionalDic is then merged into that same row with noCombineWhenExcit
            // false.
            if (dataArr != null && dataArr.Count > columnModel.Index)
            {
                Dictionary<string, object> itemDic = dataArr[columnModel.Index];
                itemDic[columnModel.FieldName] = columnModel.UploadValue;
                if (insertToDisDataSource)
                {
                    pModel.DisDataSource.InsertCacheData(columnModel.TableName, columnModel.FieldName, columnModel.UploadValue, columnModel.DisValue);
                }
                if (additionalDic != null)
                {
                    itemDic.CombineWithDic(additionalDic, false);
                }
            }
        }

        //获取body明明对应的字段信息
        public static List<MobileControltyleFieldModel> MainTableControlStyleInfo(this OADesignParamsModel pModel)
        {
            List<MobileControltyleFieldModel> masterCsList = new List<MobileControltyleFieldModel>();
            // Gives an empty list when there are no control styles or no master rows. Otherwise it
            // gives the styles triggered by the first master row only.
            if (pModel.ProjectModel.ProjectSetting.ControlStyles != null && pModel.DataSource.ContainsKey(pModel.MasterTable))
            {
                List<Dictionary<string, object>> lstDic = pModel.DataSource[pModel.MasterTable];
                if (lstDic.Count > 0)
                {
                    Dictionary<string, object> itemDic = lstDic[0];
                    masterCsList = pModel.ProjectModel.ProjectSetting.ControlStyles.CheckDataSourceHasControlStyle(itemDic, pModel.MasterTable);
                }
            }
            return masterCsList;
        }
        /// <summary>
        /// Row deletion is keyed by the row's position in the table's list; an unknown table or an
        /// out-of-range locIndex does nothing.
        /// </summary>
        public static void DeleteDetailTableBand(this OADesignParamsModel pModel, string tableName, int locIndex)
        {
            if (!pModel.DataSource.ContainsKey(tableName))
            {
                return;
            }
            List<Dictionary<string, object>> detailItemDic = pModel.DataSource[tableName];
            if (detailItemDic.Count > locIndex)
            {
                Dictionary<string, object> curDic = detailItemDic[locIndex];
                // A row whose RowStatus is "A" is removed from the list. Any other row, including
                // one with no RowStatus, stays and is marked "D", so GetUILayoutData skips it.
                // After a removal, every later row moves down one position, so row indexes from an
                // earlier GetUILayoutData call stop matching until the layout is built again.
                if (curDic.ContainsKey("RowStatus") && curDic["RowStatus"].SAPToString() == "A")
                {
                    detailItemDic.RemoveAt(locIndex);
                }
                else
                {
                    curDic["RowStatus"] = "D";
                }

            }
        }

        //联动查询和输入框联动查询的字段和表格ID归纳
        /// <summary>
        /// 组装配置配置信息，可能一个字段会触发多个FormatSearch
        /// </summary>
        /// <returns>Key是字段名，value是参考字段的联动查询集合</returns>
        public static Dictionary<string, List<FormatSearchModel>> GetConnectFormartSearchInfo(this OADesignParamsModel pModel)
        {
            Dictionary<string, List<FormatSearchModel>> dic = new Dictionary<string, List<FormatSearchModel>>();
            if (pModel.SearchModels != null && pModel.SearchModels.Count > 0)
            {
                foreach (FormatSearchModel model in pModel.SearchModels)
                {
                    // Only searches with Refresh set and a non-empty RefreshFields are indexed.
                    // RefreshFields is split on commas and each part is trimmed, so "A, B" files
                    // the search under both A and B. One field can collect several searches, and a
                    // field named twice in one search receives that search twice.
                    if (model.Refresh && !string.IsNullOrEmpty(model.RefreshFields))
                    {
                        string[] fields = model.RefreshFields.Split(",");
                        foreach (string field in fields)
                        {
                            string fieldName = field.Trim();
                            if (!dic.ContainsKey(fieldName))
                            {
                                List<FormatSearchModel> subModels = new List<FormatSearchModel>();
                                dic[fieldName] = subModels;
                            }
                            dic[fieldName].Add(model);
                        }
                    }

                }
            }
            return dic;
        }
        /// <summary>
        /// 根据名字查询指定的格式查询
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static FormatSearchModel GetFormartSearchWithName(this OADesignParamsModel pModel, string name)
        {
            FormatSearchModel fModel = null;
            if (pModel.SearchModels != null && pModel.SearchModels.Count > 0)
            {
                foreach (FormatSearchModel model in pModel.SearchModels)
                {
                    // Returns the first match in SearchModels order. Refresh searches and
                    // non-Query actions are never returned, and no match gives null.
                    if (!model.Refresh && model.ControlID == name && model.Action == FormatSearchActionType.Query)
                    {
                        fModel = model;
                        break;
                    }
                }
            }
            return fModel;
        }


        public static void AddDetailTableRowField(this OADesignParamsModel pModel, DetailTableRowFieldBand dModel)
        {
            // Creates the table's list when it is missing, so the new row always has a list to
            // join.
            if (!pModel.DataSource.ContainsKey(dModel.TableName))
            {
                List<Dictionary<string, object>> detailSource = new List<Dictionary<string, object>>();
                pModel.DataSource[dModel.TableName] = detailSource;
            }

            List<Dictionary<string, object>> tsm = pModel.DataSource[dModel.TableName];
            int maxLineNum = 0;
            // Finds the highest line number among the existing rows, counting rows marked "D",
            // since RowStatus is not checked. Rows without the LineNumField key are skipped, and a
            // value int.Parse cannot read throws. With rows numbered 1, 3 and 2, maxLineNum is 3;
            // with no rows it stays 0.
            foreach (Dictionary<string, object> dic in tsm)
            {
                //获取当前LineNumber的最大值，自动加一
                if (dic.ContainsKey(dModel.LineNumField))
                {
                    maxLineNum = Math.Max(int.Parse(dic[dModel.LineNumField].SAPToString()), maxLineNum);
                }
            }
            // The row built from maxLineNum is appended at the end of the list.
            Dictionary<string, object> subDataModel = dModel.GetInitDataSource(pModel.Controls, maxLineNum);
            tsm.Add(subDataModel);
        }
        #endregion
        /// <summary>
        /// List带标题数据源获取
        /// </summary>
        /// <param name="pModel"></param>
        public static ListBand GetListBandInFormView(this OADesignParamsModel pModel)
        {
            // Only the first item is examined: an empty FormView, or a ListBand that is not the
            // first item, gives null.
            if (pModel.FormView.Items.Count == 0)
            {
                return null;
            }
            Container firstItem = pModel.FormView.Items[0];
            if (firstItem.BandType == BandType.ListBand)
            {
                return (ListBand)firstItem;
            }
            return null;
        }

        public static FormModeType GetFormModeType(this OADesignParamsModel pModel)
        {
            // Edit maps to Edit and Brows maps to View; every other status, Add and Query
            // included, yields Add.
            FormModeType modelType = FormModeType.Add;

            switch (pModel.PageStatus)
            {
                case OAMobileDesignPageStatusEnum.Edit:
                    modelType = FormModeType.Edit;
                    break;
                case OAMobileDesignPageStatusEnum.Brows:
                    modelType = FormModeType.View;
                    break;
                default:
                    break;
            }
            return modelType;
        }


        public static string FindFormatQueryDataWithFieldName(this OADesignParamsModel pModel,string curTableName,string controlID, int locIndex = 0)
        {
            string returnValue = "";
            if (string.IsNullOrEmpty(controlID))
            {
                return returnValue;
            }
            if (pModel.Controls == null)
            {
                return returnValue;
            }
            string fieldName = "";
            // controlID is translated into a field name using the first control with that ID.
            foreach (ControlSettingModel controlModel in pModel.Controls)
            {
                if (controlModel.ControlID == controlID)
                {
                    fieldName = controlModel.FieldName;
                    break;
                }
            }
            // The current table's row at locIndex is tried first, then the first master-table row.
            // The value found is converted with SAPToString, and an empty string is returned when
            // neither row has the field. A field that exists but is empty in the current row is
            // returned as empty, without trying the master row.
            if (pModel.DataSource.ContainsKey(curTableName))
            {
                List<Dictionary<string, object>> dataArr = pModel.DataSource[curTableName];
                if (dataArr.Count > locIndex)
                {
                    Dictionary<string, object> itemDic = dataArr[locIndex];
                    if (itemDic.ContainsKey(fieldName))
                    {
                        returnValue = itemDic[fieldName].SAPToString();
                        return returnValue;
                    }
                }
            }
            string masterTableName = pModel.MasterTable;
            if (pModel.DataSource.ContainsKey(masterTableName))
            {
                List<Dictionary<string, object>> dataArr = pModel.DataSource[masterTableName];
                if (dataArr.Count > 0)
                {
                    Dictionary<string, object> itemDic = dataArr[0];
                    if (itemDic.ContainsKey(fieldName))
                    {
                        returnValue = itemDic[fieldName].SAPToString();
                        return returnValue;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 通过所有需要校验的字段
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        public static string LocalCheckDataSourceValid(this OADesignParamsModel pModel)
        {
            string returnValue = "";
            //存储校验字段名称集合
            List<string> validFields = new List<string>();
            // Required fields are keyed as the table name, the literal "SAP", then the field name,
            // so the same field name in two tables is checked separately. If there are no required
            // fields, the method returns an empty result at once.
            foreach (ControlSettingModel controlModel in pModel.Controls)
            {
                if (controlModel.NotNull)
                {
                    validFields.Add(controlModel.TableName + "SAP" + controlModel.FieldName);
                }
            }
            if (validFields.Count == 0)
            {
                return returnValue;
            }
            // Checking stops at the first failure. An empty returnValue means valid; otherwise it
            // holds the caption of the first required field found empty, followed by a fixed
            // suffix. Only group bands and detail row bands are checked. A field is checked only
            // in rows that contain its key, and rows are checked whatever their RowStatus.
            foreach (Container container in pModel.FormView.Items)
            {
                if (!string.IsNullOrEmpty(returnValue))
                {
                    break;
                }
                switch (container.BandType)
                {
                    case BandType.GroupBand:
                        // The cast assumes BandType matches the object's class; a mismatch throws
                        // InvalidCastException.
                        GroupBand groupBand = (GroupBand)container;
                        string key = groupBand.GetTableName();
                        if (pModel.DataSource.ContainsKey(key))
                        {
                            // GetFieldNameDic supplies the fields to check as its keys and their
                            // captions, which go into the message, as its values.
                            Dictionary<string,object> fieldNameDic = groupBand.GetFieldNameDic();
                            List<string> fields= fieldNameDic.Keys.ToList();
                            List<Dictionary<string, object>> lstDic = pModel.DataSource[key];
                            foreach (Dictionary<string, object> itemDic in lstDic)
                            {
                                foreach (string field in fields)
                                {
                                    if (itemDic.ContainsKey(field))
                                    {
                                        string dicValue = itemDic[field].SAPToString();
                                        string checkKey = key + "SAP" + field;
                                        if (validFields.Contains(checkKey) && string.IsNullOrEmpty(dicValue))
                                        {
                                            returnValue = fieldNameDic[field]?.ToString() + "不能为空";
                                            break;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(returnValue))
                                {
                                    break;
                                }

                            }
                        }
                        break;
                    case BandType.DetailTableRowFieldBand:
                        DetailTableRowFieldBand dtrFieldBand = (DetailTableRowFieldBand)container;
                        string dtrFieldKey = dtrFieldBand.TableName;
                        if (pModel.DataSource.ContainsKey(dtrFieldKey))
                        {
                            Dictionary<string, object> fieldNameDic = dtrFieldBand.GetFieldNameDic();
                            List<string> fields = fieldNameDic.Keys.ToList();
                            List<Dictionary<string, object>> lstDic = pModel.DataSource[dtrFieldKey];
                            foreach (Dictionary<string, object> itemDic in lstDic)
                            {
                                foreach (string field in fields)
                                {
                                    if (itemDic.ContainsKey(field))
                                    {
                                        string dicValue = itemDic[field].SAPToString();
                                        string checkKey = dtrFieldKey + "SAP" + field;
                                        if (validFields.Contains(checkKey) && string.IsNullOrEmpty(dicValue))
                                        {
                                            returnValue = fieldNameDic[field]?.ToString() + "不能为空";
                                            break;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(returnValue))
                                {
                                    break;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 根据更新的类型构造需要更新的字段
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="type">0保存 1审批</param>
        /// <returns></returns>
        public static Dictionary<string, List<Dictionary<string, object>>> WebCheckDataSourceValid(this OADesignParamsModel pModel, int type = 0)
        {
            //存储校验字段名称集合
            List<string> validFields = new List<string>();
            List<string> decimalFields = new List<string>();
            // type 0 (save) selects fields flagged IsValidateField, and any other type selects
            // IsApproveField. Qty, Sum and Price fields are listed separately, so that an empty
            // value among the selected fields is sent as "0".
            foreach (ControlSettingModel controlModel in pModel.Controls)
            {
                if (type==0?controlModel.IsValidateField:controlModel.IsApproveField)
                {
                    validFields.Add(controlModel.TableName + "SAP" + controlModel.FieldName);
                }
                //处理一些数字类型如果为空设置为0
                if (controlModel.FieldType == FieldType.Qty || controlModel.FieldType == FieldType.Sum || controlModel.FieldType == FieldType.Price)
                {
                    decimalFields.Add(controlModel.TableName + "SAP" + controlModel.FieldName);
                }
            }
            // With no selected fields, a save returns null, while an approval carries on and
            // returns an empty dictionary.
            if (validFields.Count == 0&&type==0)
            {
                return null;
            }
            Dictionary<string, List<Dictionary<string, object>>> tDataSource = new Dictionary<string, List<Dictionary<string, object>>>();
            // The result is a new structure, and DataSource is only read. Each row keeps only the
            // selected fields, all converted to strings. For example, a row {F1: "", F2: "x",
            // RowStatus: "U"} where only F1 is selected and F1 is a Qty field becomes {F1: "0",
            // RowStatus: "U"}.
            foreach (string tableName in pModel.DataSource.Keys.ToList())
            {
                List<Dictionary<string, object>> lstDic = pModel.DataSource[tableName];
                List<Dictionary<string, object>> tLstDic = new List<Dictionary<string, object>>();
                foreach (Dictionary<string, object> subDic in lstDic)
                {
                    List<string> keys = subDic.Keys.ToList();
                    Dictionary<string, object> valueDic = new Dictionary<string, object>();
                    foreach (string itemKey in keys)
                    {
                        string itemCheckKey= tableName + "SAP" + itemKey;
                        if (validFields.Contains(itemCheckKey))
                        {
                            string checkDecimalValue = subDic[itemKey].SAPToString();
                            if (checkDecimalValue == "" && decimalFields.Contains(itemCheckKey))
                            {
                                checkDecimalValue = "0";
                            }
                            valueDic[itemKey] = checkDecimalValue;
                        }
                    }
                    // A row with no selected field is dropped, its RowStatus included, and a table
                    // with no kept rows is left out of the result.
                    if (valueDic.Count > 0)
                    {
                        //保留行状态信息
                        if (subDic.ContainsKey("RowStatus"))
                        {
                            valueDic["RowStatus"] = subDic["RowStatus"];
                        }
                        tLstDic.Add(valueDic);
                    }
                }
                if (tLstDic.Count > 0)
                {
                    tDataSource[tableName] = tLstDic;
                }
            }
            return tDataSource;
        }

        /// <summary>
        /// 判断是否隐藏导航栏右侧按钮
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        public static async Task<bool> CheckIsHiddenNavRightItem(this OADesignParamsModel pModel)
        {
            bool isHidden = false;
            // true means the right navigation button should be hidden. With no AssitantData, or
            // with one that is not an OABaseModel, the button stays visible.
            if (pModel.AssitantData == null)
            {
                return isHidden;
            }
            if (!(pModel.AssitantData is OABaseModel baseModel))
            {
                return isHidden;
            }
            // Any OAApproveModel whose IsConvert is false hides the button before ownership is
            // considered.
            if (baseModel is OAApproveModel approveModel && !approveModel.IsConvert)
            {
                isHidden = true;
                return isHidden; //单据已处理不能修改
            }
            // Without a master table name or a master row, the button stays visible.
            if (pModel.MasterTable == null)
            {
                return isHidden;
            }
            if (pModel.DataSource.ContainsKey(pModel.MasterTable))
            {
                List<Dictionary<string, object>> tDatas = pModel.DataSource[pModel.MasterTable];
                if (tDatas.Count > 0)
                {
                    // Ownership is read from the first master row. OwnerCode and UserSign default
                    // to 0 when missing or empty, and a non-numeric value makes int.Parse throw.
                    // When both are 0, the button is hidden.
                    Dictionary<string, object> tsData = tDatas.First();
                    int ownerCode = 0;
                    int useSign= 0;
                    if (tsData.ContainsKey("OwnerCode"))
                    {
                        string ownerCodeStr = tsData["OwnerCode"].SAPToString();
                        if (ownerCodeStr != "")
                        {
                            ownerCode = int.Parse(ownerCodeStr);
                        }
                    }
                    if (tsData.ContainsKey("UserSign"))
                    {
                        string useSignStr = tsData["UserSign"].SAPToString();
                        if (useSignStr != "")
                        {
                            useSign = int.Parse(useSignStr);
                        }
                    }
                    if(ownerCode==0 && useSign == 0)
                    {
                        return true;
                    }
                    // A current user whose sign equals either OwnerCode or UserSign keeps the
                    // button.
                    int curUsersign = pModel.CompanyModel.LoginUser.UserSign;
                    if (ownerCode== curUsersign || useSign== curUsersign)
                    {
                        return false;//单据所属人可以修改
                    }
                    // Otherwise UserModifyOption decides. Reaching option 0 means the user is not
                    // the owner, so the button is always hidden. Options above 1 look up the
                    // owner's leader and assistant and hide the button unless the current user is
                    // the leader (2), the leader or assistant (3), or the assistant (4). Option 1,
                    // negative options, options above 4 and a null lookup result leave the button
                    // visible.
                    int uType = pModel.ProjectModel.ProjectSetting.UserModifyOption;
                    if (uType == 0) //用户只能编辑制单人的单据
                    {
                        if (ownerCode != curUsersign)
                        {
                            isHidden = true;
                        }
                    }
                    else if (uType > 1) //需要获取所属人的领导和助理信息
                    {
                        // The lookup is keyed by OwnerCode, so the leader and assistant are those
                        // of the owner, not of the row's UserSign.
                        LookUserLeaderAndAssistantModel leaderAssitant = await OAService.UserLeaderAssitant(pModel.CompanyModel,ownerCode);
                        if (leaderAssitant == null)
                        {
                            return isHidden;
                        }
                        if (uType == 2)//领导审批
                        {
                            if (leaderAssitant.Leader.UserSign != curUsersign)
                            {
                                return true;
                            }
                        }
                        else if (uType == 3)//领导或者助理审批
                        {
                            if (leaderAssitant.Leader.UserSign != curUsersign && leaderAssitant.Assistant.UserSign != curUsersign)
                            {
                                return true;
                            }
                        }
                        else if (uType == 4)//助理审批
                        {
                            if (leaderAssitant.Assistant.UserSign != curUsersign)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return isHidden;
        }
    }
}
