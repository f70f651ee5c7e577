/*
 * Holds one field of a designed mobile form: its table and field names, the raw value sent to the
 * server (UploadValue) and the text shown for it. DisValue is filled lazily by GetDisValueFromPost
 * on first read and kept until it is set again. GetDisValueFromPost finds the display text from
 * one of several sources: image paths, a cached display dictionary, drop-down item mappings, or
 * date and number formatting through GetFormatValueToString. When the text can only come from a
 * server, it does not fetch it; it hands an AsyncGetDisvalueModel request to a callback the caller
 * supplies. SwitchValue reads and writes UploadValue as "Y"/"N", so a switch and its upload value
 * always agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Mvvm;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAColumnBandModel : BindableBase
    {
        #region 属性
        /// <summary>
        /// 索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        #region binding属性值        
        /// <summary>
        /// 上传的值
        /// </summary>
        public string UploadValue { get; set; }

        /// <summary>
        /// Null means "not computed yet"; an empty string is a computed result and is kept, so an
        /// empty field is not recomputed on every read.
        /// </summary>
        private string _displayValue;
        /// <summary>
        /// 显示的值
        /// </summary>
        public string DisValue
        {
            get
            {
                if (_displayValue == null)
                {
                    // Called with no company, cache or callback, so no request is raised from
                    // here: an image field yields its stored value or the placeholder, and a
                    // query-backed field skips the cache lookup and returns its raw UploadValue.
                    // Setting DisValue to null makes the next read recompute it this way.
                    _displayValue = GetDisValueFromPost();
                    return _displayValue;
                }
                else
                {
                    return _displayValue;
                }
            }
            set
            {
                SetProperty(ref _displayValue, value);
            }
        }

        public bool IsAttachmentControl
        {
            get
            {
                // True only for the field named exactly "Attachment"; the table name plays no
                // part.
                return NullDataHandle.SAPToString(FieldName) == "Attachment";
            }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so a new band can be bound before any
        /// attachments are loaded.
        /// </summary>
        private List<object> _attachmentList = new List<object>();
        /// <summary>
        /// 控件为附件的时候的集合
        /// </summary>
        public List<object> AttachmentList
        {
            get
            {
                return _attachmentList;
            }
            set
            {
                SetProperty(ref _attachmentList, value);
            }
        }

        private bool _switchValue;
        /// <summary>
        /// 开关按钮的值
        /// </summary>
        public bool SwitchValue
        {
            get
            {
                // Null or empty UploadValue reads as off.
                if (string.IsNullOrEmpty(UploadValue))
                {
                    return false;
                }

                // Only the exact string "Y" reads as on; "y", "1" or "true" all read as off.
                if (UploadValue == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // UploadValue is written before notification, so listeners that read UploadValue
                // see the new "Y"/"N". The getter ignores _switchValue; the field only lets
                // SetProperty decide whether to raise the change.
                UploadValue = value ? "Y" : "N";
                SetProperty(ref _switchValue, value);
            }
        }
        #endregion

        /// <summary>
        /// 控件组的高度
        /// </summary>
        public int RowHeight { get; set; }

        /// <summary>
        /// 设计页面的状态
        /// </summary>
        public OAMobileDesignPageStatusEnum PageStatus { get; set; }

        /// <summary>
        /// 取值控件的规则字符串
        /// </summary>
        public string FieldTypeFormatStr { get; set; }

        /// <summary>
        /// 是否包含格式化List
        /// </summary>
        public bool ContainFormatSearch { get; set; }

        /// <summary>
        /// 是否包含联动查询
        /// </summary>
        public bool ContainConnectQuery { get; set; }

        /// <summary>
        /// 控件设置模型
        /// </summary>
        public ControlSettingModel ControlModel { get; set; }

        /// <summary>
        /// 控件样式设置Model
        /// </summary>
        public MobileControltyleFieldModel ControlStyleModel { get; set; }

        /// <summary>
        /// 布局
        /// </summary>
        public ColumnBand ColumnBand { get; set; }

        /// <summary>
        /// 必填样式        
        /// </summary>
        public NotNullFieldSytleModel NotNullFieldStyle { get; set; }

        /// <summary>
        /// 是否是编辑，添加，查询状态
        /// </summary>
        /// <returns></returns>
        public bool IsEditStatus()
        {
            // Add, Edit and Query count as editable; any other page status, such as browsing, does
            // not.
            return PageStatus == OAMobileDesignPageStatusEnum.Edit || PageStatus == OAMobileDesignPageStatusEnum.Add || PageStatus == OAMobileDesignPageStatusEnum.Query;
        }

        /// <summary>
        /// 是否从缓存中取值
        /// </summary>
        /// <returns></returns>
        private bool IsGetFormCache()
        {
            var isCache = false;
            // The choice is treated as cache-backed when its PostValue and ChooseDesc are equal.
            // ColumnBand and its ChooseValue must be non-null here, or this throws.
            if (ColumnBand.ChooseValue.PostValue == ColumnBand.ChooseValue.ChooseDesc)
            {
                //是否从缓存中取值
                isCache = true;
            }
            return isCache;
        }

        public bool CompareColumnBandIsSame(OAColumnBandModel cModel)
        {
            var isSame = true;
            // Bands match on TableName and FieldName alone, with ordinal, case-sensitive
            // comparison; Index, values and layout are ignored, and two null names count as equal.
            if (cModel.TableName != TableName || cModel.FieldName != FieldName)
            {
                isSame = false;
            }
            return isSame;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 回去附件查取的Model
        /// </summary>
        /// <returns></returns>
        public AsyncGetDisvalueModel GetAttachmentQuery()
        {
            // Builds an Attachment-type request carrying the band's identity and values.
            // ColumnBand.ChooseValue must be set, because PostValue and ChooseDesc are read from
            // it.
            var analyzeModel = new AsyncGetDisvalueModel
            {
                Type = AsyncGetDisvalueEnum.Attachment,
                Index = this.Index,
                TableName = this.TableName,
                FieldName = this.FieldName,
                UploadValue = this.UploadValue,
                PostValue = this.ColumnBand.ChooseValue.PostValue,
                ChooseDesc = this.ColumnBand.ChooseValue.ChooseDesc
            };
            return analyzeModel;
        }

        /// <summary>
        /// 根据Post的值给DisDvalue赋值
        /// </summary>
        /// <returns></returns>
        public string GetDisValueFromPost(CompanyModel companyModel = null, Dictionary<string, object> disDataSource = null, Action<AsyncGetDisvalueModel> callBack = null)
        {
            //1.图片类型比较特殊
            if (ControlModel?.FieldType == FieldType.图片类型)
            {
                // Image fields return an image path, not text: the add-image placeholder when
                // empty, a URL built from the file ID when a company is given and the value is
                // relative, otherwise the stored value itself.
                var addImageStr = "oa_write_add_image.png";
                // An empty value keeps the add-image placeholder. The assignment repeats the
                // initial value.
                if (string.IsNullOrEmpty(UploadValue))
                {
                    addImageStr = "oa_write_add_image.png";
                }
                else
                {
                    //图片相对地址                      
                    addImageStr = UploadValue;
                    // Values already starting with "http" are kept as they are. A relative value
                    // such as "abc.jpg" becomes a full URL only when a company is supplied.
                    // Without one, the relative value is returned unchanged.
                    if (companyModel != null && !UploadValue.StartsWith("http"))
                    {
                        //只有国际化的不为空时候才能拼接回去那个地址，cp服务没有储存地址
                        addImageStr = OAService.GetAttachURLWithFileID(companyModel, UploadValue);
                    }
                }
                return addImageStr;
            }
            else
            {
                //空值处理
                if (string.IsNullOrEmpty(UploadValue))
                {
                    // Non-image fields return "" rather than null for an empty value, so the
                    // cached DisValue becomes "" and the branches below never see an empty
                    // UploadValue.
                    return "";
                }
                // disValue starts as the raw value and stays non-null unless a cache lookup
                // returns null. A null is the signal that the text is still unknown and a request
                // may be needed.
                var disValue = string.Format("{0}", UploadValue);
                //详情页面不需要显示设置控件
                if (ColumnBand.ChooseValue == null)
                {
                    // With no choose-value setting, the raw value is the display text.
                    return disValue;
                }
                //2.查找资源设置
                if (ColumnBand.ChooseValue.ValueType == ChooseValueType.搜索设置)
                {
                    //设计模式&执行模式—不为空&不含设置联动的按不带搜索设置处理,直接显示Post值
                    if (!ContainFormatSearch && ControlModel != null)
                    {
                        // These drop-down and query control types get their display text from a
                        // query identified by QueryID, not from local items.
                        var ctlTypeList = new List<EditControlType>() { EditControlType.TC简易下拉, EditControlType.TC列表下拉, EditControlType.TC列表多选, EditControlType.TC公共下拉查询, EditControlType.CT列表下拉选择查询, EditControlType.TC下拉选择查询异步, EditControlType.IC列表下拉时间 };
                        // Only listed control types that also have a QueryID take the
                        // cache/callback path; the same types without a QueryID fall to the
                        // drop-item and formatting branch below.
                        if (ctlTypeList.Contains(ControlModel.ControlType) && !string.IsNullOrEmpty(ControlModel.QueryID))
                        {
                            //执行模式直接处理-从缓冲中取。没有则返回请求
                            if (IsGetFormCache())
                            {
                                //1.1 缓存中取值
                                if (disDataSource != null)
                                {
                                    // Looks up the cached text by table, field and uploaded value;
                                    // a null result means not cached yet.
                                    disValue = DisDataSourceDataHandle.GetDisCache(disDataSource, TableName, FieldName, UploadValue);
                                }

                                // A request is raised only on a cache miss and only if a callback
                                // was given. Without disDataSource, disValue still holds the raw
                                // value, so no request is made.
                                if (disValue == null && callBack != null)
                                {
                                    //1.2没有找到在次之前设置显示的值
                                    //2.执行异步请求；
                                    AsyncGetDisvalueModel analyzeModel = new AsyncGetDisvalueModel()
                                    {
                                        Type = AsyncGetDisvalueEnum.Query,
                                        TypeValue = ControlModel.QueryID,
                                        Index = this.Index,
                                        TableName = this.TableName,
                                        FieldName = this.FieldName,
                                        UploadValue = this.UploadValue,
                                        PostValue = this.ColumnBand.ChooseValue.PostValue,
                                        ChooseDesc = this.ColumnBand.ChooseValue.ChooseDesc
                                    };
                                    if (ControlModel.PropertySetting?.DropDownQueryParam != null)
                                    {
                                        // ToList gives the request its own list of query
                                        // parameters, so later changes to the request's list do
                                        // not alter the control's settings.
                                        analyzeModel.QueryList = ControlModel.PropertySetting?.DropDownQueryParam.ToList();
                                    }
                                    // The method does not wait for the result. disValue is still
                                    // null here and becomes the raw UploadValue at the end, so the
                                    // caller shows the raw value until it handles the request.
                                    callBack.Invoke(analyzeModel);
                                }
                            }
                        }
                        else
                        {
                            //3.是否找下拉值映射
                            var findItem = false;
                            // DropItem maps stored ItemValue to shown ItemDesc, and the first
                            // match wins: with items ("1","Open") and ("2","Closed"), an
                            // UploadValue of "2" shows "Closed".
                            if (ControlModel.DropItem.Count > 0)
                            {
                                foreach (var item in ControlModel.DropItem)
                                {
                                    if (item.ItemValue == UploadValue)
                                    {
                                        disValue = item.ItemDesc;
                                        findItem = true;
                                        break;
                                    }
                                }
                            }
                            //4.进行数据格式化成字符串.,当子数据源中存在的时候，不进行格式显示
                            if (findItem == false)
                            {
                                if (companyModel != null && companyModel != null && companyModel.CompanySetting != null)
                                {
                                    // With company settings, the company's formatter is used with
                                    // the control's Mask.
                                    disValue = companyModel.CompanySetting.GetFormatValueToString(disValue, ControlModel.FieldType, ControlModel.Mask);
                                }
                                else
                                {
                                    // FieldTypeFormatStr is passed as the mask parameter and "" as
                                    // formatStr. An empty FieldTypeFormatStr therefore returns the
                                    // raw value unchanged.
                                    disValue = GetFormatValueToString(UploadValue, ControlModel.FieldType, FieldTypeFormatStr, "");
                                }
                            }
                        }
                    }
                }
                else if (ColumnBand.ChooseValue.ValueType == ChooseValueType.人员部门职位)
                {
                    //不在缓存中找准备网络查询获取
                    if (disDataSource != null && ColumnBand != null && ColumnBand.ChooseValue.PostValue == ColumnBand.ChooseValue.ChooseDesc)
                    {
                        // Person, department and position choices read the cache under the same
                        // PostValue == ChooseDesc test that IsGetFormCache uses.
                        disValue = DisDataSourceDataHandle.GetDisCache(disDataSource, TableName, FieldName, UploadValue);
                    }
                    // A miss with a callback raises a User-type request, with the uploaded value
                    // itself as TypeValue.
                    if (disValue == null && callBack != null)
                    {
                        AsyncGetDisvalueModel analyzeModel = new AsyncGetDisvalueModel()
                        {
                            Type = AsyncGetDisvalueEnum.User,
                            TypeValue = UploadValue,
                            Index = this.Index,
                            TableName = this.TableName,
                            FieldName = this.FieldName,
                            UploadValue = this.UploadValue,
                            PostValue = this.ColumnBand.ChooseValue.PostValue,
                            ChooseDesc = this.ColumnBand.ChooseValue.ChooseDesc
                        };
                        callBack.Invoke(analyzeModel);
                    }
                    // After a miss, an earlier DisValue is reused. If none was computed yet,
                    // reading DisValue runs the argument-less path, which returns the raw value
                    // for this kind of field.
                    if (disValue == null && !string.IsNullOrEmpty(DisValue))
                    {
                        disValue = DisValue;
                    }
                }
                //5.是否是网页链接
                if (ControlModel != null && ControlModel.ControlType == EditControlType.TC网页链接 && !string.IsNullOrEmpty(disValue))
                {
                    //URL的图片URL地址去除前缀名称
                    disValue = URLCategory.URLAddress(disValue, companyModel);
                }
                //6.处理发布地址，图片等
                if (disValue == null)
                {
                    // Any remaining null, for example after a cache miss that raised a request,
                    // falls back to the raw UploadValue.
                    disValue = UploadValue;
                }
                return disValue;
            }
        }

        /// <summary>
        /// 按规则进行转换成字符串
        /// </summary>
        /// <param name="objValue"></param>
        /// <param name="fieldType"></param>
        /// <param name="formatStr"></param> 
        /// <returns></returns>
        public string GetFormatValueToString(object objValue, FieldType fieldType, string mask = "", string formatStr = "")
        {
            //非法类型值直接原样返回
            if (objValue == null)
            {
                // A null value shows as an empty string.
                return "";
            }
            if (string.IsNullOrEmpty(mask))
            {
                // Without a mask no formatting is attempted; the value's own ToString is returned.
                return objValue.ToString();
            }

            // A failed conversion or format, such as "abc" as a number or an invalid mask, is
            // caught, and the value's ToString is returned instead. Past the null check, this
            // method therefore does not throw on bad input.
            try
            {
                // Each case converts the value with ConvertHelper.ConvertType and applies the mask
                // as a .NET format string. For example, 1234.5 as currency with mask "N2" gives
                // "1,234.50"; group and decimal separators follow the current culture.
                switch (fieldType)
                {
                    case FieldType.DateTime日期:
                        {
                            // DateTimeOffset and DateTime values are formatted directly, and
                            // anything else, such as a string, is converted to DateTime first.
                            if (objValue is DateTimeOffset)
                            {
                                var dateValue = (DateTimeOffset)objValue;
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                            else if (objValue is DateTime)
                            {
                                var dateValue = (DateTime)objValue;
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                            else
                            {
                                var dateValue = DataUtils.Helper.ConvertHelper.ConvertType<DateTime>(objValue);
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                        }
                    case FieldType.DateTime时间:
                        {
                            // Time fields follow exactly the same steps as date fields; only the
                            // mask decides what parts are shown.
                            if (objValue is DateTimeOffset)
                            {
                                var dateValue = (DateTimeOffset)objValue;
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                            else if (objValue is DateTime)
                            {
                                var dateValue = (DateTime)objValue;
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                            else
                            {
                                var dateValue = DataUtils.Helper.ConvertHelper.ConvertType<DateTime>(objValue);
                                return dateValue.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                            }
                        }
                    case FieldType.货币:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    case FieldType.数量:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    case FieldType.数字:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    case FieldType.拨号:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    case FieldType.百分比:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    case FieldType.比率:
                        {
                            var value = DataUtils.Helper.ConvertHelper.ConvertType<decimal>(objValue);
                            return value.ToString(string.IsNullOrEmpty(mask) ? formatStr : mask);
                        }
                    // Image, text-formula and file fields are formatted only as Int64 numbers when
                    // a mask is given.
                    case FieldType.图片类型:
                    case FieldType.文本公式:
                    case FieldType.文件类型:
                        {
                            //文件名，图片,文本公式在这个点已经获取到了UserCode
                            if (!string.IsNullOrEmpty(mask))
                            {
                                var value = DataUtils.Helper.ConvertHelper.ConvertType<Int64>(objValue);
                                return value.ToString(mask);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                //出现异常直接返回原值
                return objValue.ToString();
            }
            // Field types without a case, and the break above, end here with the plain string
            // form.
            return objValue.ToString();
        }
        #endregion
    }
}
