using System;
using System.Collections.Generic;
using System.Linq;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using MessagePack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORNERIA.EntityModel.Config.FormSettings;
using TORNERIA.EntityModel.Desktop.Design;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Config
{
    #region 窗体键值模型
    /// <summary>
    /// 主表窗体设计功能配置模型
    /// </summary>
    [TableInfo("T_OFCS")]
    public class FormSettingModel
    {
        public override string ToString()
        {
            // Null FormID or Title values are concatenated as empty strings, so this method does
            // not throw on null values.
            return FormID + " - " + Title;
        }

        /// <summary>
        /// FormID alone is the primary key of this table. The Controls collection is ignored for
        /// column mapping and is stored in a separate table.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        /// <summary>
        /// Title is shown after FormID in ToString.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 代办流程图标
        /// </summary>
        public string IconUrl { get; set; }

        /// <summary>
        /// 审核订单数据查询方案ID
        /// </summary>
        public string CheckOrderQueryID { get; set; }


        /// <summary>
        /// 审核订单检查送审的发票数据是否填写完整
        /// </summary>
        public string InvioceCheckDataQueryID { get; set; }

        /// <summary>
        /// 审核订单检查已选配资产包的数据是否填写完整
        /// </summary>
        public string AssetPackageDataQueryID { get; set; }

        /// <summary>
        /// 自动计算相关值查询方案ID,便于用户改变某些数字后，可以触发重新计算相关的计算
        /// </summary>
        public string AutoCalcQueryID { get; set; }

        /// <summary>
        /// 重复打印的选项
        /// </summary>
        public RepeatPrintType RepeatPrint { get; set; }

        /// <summary>
        /// 附件最大数量
        /// </summary>
        public int AttMaxCount { get; set; }

        /// <summary>
        /// 保存后的执行的自定义SQL查询ID
        /// </summary>
        public string AfterSaveExecQueryID { get; set; }

        /// <summary>
        /// 导出的文件名字段
        /// </summary>
        public string ExportFileNameField { get; set; }

        /// <summary>
        /// 标记哪些功能页面已配置为使用系统内部的Title标签显示(如：添加,修改,刷新,导出，返回，报表等标题)
        /// 格式:【AddForm=添加窗口,FormTitle=单据窗口标题,ExportFileName=0】
        /// AddForm:值格式为0或者页面名称（生成赋值），0表示外部配置中不需要的使用系统内部标签为Title
        /// FormTitle:值格式为0或者表字段名（生成赋值），用于单据窗口的标签为Title的生成
        /// ExportFileName:值格式为0或者字段名字（生成赋值），0表示当前不需要使用系统的标签来作为配置的功能窗口Title标签
        /// </summary>
        public string TitleTagField { get; set; }

        /// <summary>
        /// 主表是否允许审核
        /// </summary>
        public bool IsApprove { get; set; }

        /// <summary>
        /// 是否在共享显示
        /// </summary>
        public bool ShowInSp { get; set; }

        /// <summary>
        /// 草稿打印后的不可打印
        /// </summary>
        public bool NotPrintDraft { get; set; }

        /// <summary>
        /// 已审核后的数据可进行的编辑操作行
        /// </summary>
        public bool ApprovedOptRow { get; set; }

        /// <summary>
        /// 添加成功后打印
        /// </summary>
        public bool AfterAddSuccessPrint { get; set; }

        /// <summary>
        /// 自动查看附件
        /// </summary>
        public bool ViewAtt { get; set; }
        /// <summary>
        /// 禁用表单翻页
        /// </summary>
        public bool DisableMovePage { get; set; }
        /// <summary>
        /// 仅有一条主表数据
        /// </summary>
        public bool IsOnlyOneData { get; set; }

        /// <summary>
        /// 自定义字段初始化查询方案
        /// </summary>
        public string FieldInitQueryID { get; set; }

        /// <summary>
        /// 共享权限组配置类型
        /// </summary>
        public PermissionGroupType PermissionGroup { get; set; }

        /// <summary>
        /// 审核通过，主表保存成功后，执行的CS代码的方法ID
        /// </summary>
        public string ApproveCreatedExeQueryID { get; set; }

        /// <summary>
        /// 明细表分组标题的关键字段
        /// </summary>
        public string GroupNumField { get; set; }

        /// <summary>
        /// 计算到期日
        /// </summary>
        public string CalcDueDateQueryID { get; set; }

        #region 为上下游单据查看相关设计
        /// <summary>
        /// 业务单据
        /// </summary>
        public bool IsOrder { get; set; }
        /// <summary>
        /// SBO订单类型
        /// </summary>
        public SBOOrderType SboOrderType { get; set; }
        #endregion
        #region 控件设置

        /// <summary>
        /// This is the backing list for Controls. It stays null until the getter is first read or a
        /// value is assigned.
        /// </summary>
        private ObservableCollection<ControlSettingModel> listControl;
        /// <summary>
        /// 字段Controls
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public ObservableCollection<ControlSettingModel> Controls
        {
            // The backing list is created lazily. Reading Controls therefore never yields null,
            // even after the setter has assigned null.
            get
            {
                if (listControl == null)
                {
                    listControl = new ObservableCollection<ControlSettingModel>();
                    listControl.CollectionChanged += OnControlsChanged;
                }
                return listControl;
            }
            set
            {
                // Assigning null is allowed. The next read replaces it with a fresh empty
                // collection, so a null assignment acts as a reset. The ID lookup cache is reset
                // by this.
                if (listControl != null)
                {
                    listControl.CollectionChanged -= OnControlsChanged;
                }
                listControl = value;
                if (listControl != null)
                {
                    listControl.CollectionChanged += OnControlsChanged;
                }
                _oDictControls = null;
            }
        }

        /// <summary>
        /// This is a lazy cache for GetControlSetting(string), keyed by ControlID. It is filled on
        /// first use and cleared whenever Controls changes.
        /// </summary>
        Dictionary<string, ControlSettingModel> _oDictControls = null;

        private void OnControlsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _oDictControls = null;
        }

        /// <summary>
        /// 按照控件ID获取配置
        /// </summary>
        /// <param name="controlID"></param>
        /// <returns></returns>
        public ControlSettingModel GetControlSetting(string controlID) {

            // Null, empty or whitespace-only IDs return null before the cache is touched. Such a
            // call therefore never builds the dictionary.
            if (string.IsNullOrWhiteSpace(controlID)) {
                return null;
            }
            // The lookup dictionary is built on the first call after Controls last changed, from
            // whatever Controls holds at that moment. Adding or removing controls, or assigning a
            // new list through the setter, resets the cache.
            if (_oDictControls == null) {
                // ToDictionary throws when two controls share the same ControlID, and also when
                // any ControlID is null. A duplicate ID in the configuration therefore surfaces
                // here, on the first lookup, rather than when the list is loaded.
                _oDictControls = Controls.ToDictionary(c => c.ControlID);
            }
            // The cache is never null after the line above, so only the count test does work here.
            // With an empty Controls collection, every lookup returns null.
            if (_oDictControls == null ||
                _oDictControls.Count == 0) {
                return null;
            }
            // 返回值
            ControlSettingModel r;
            // Matching is exact and case-sensitive, because ToDictionary uses the default string
            // comparer. This differs from the table and field overload below, which ignores case.
            if (_oDictControls.TryGetValue(controlID,out r)) {
                return r;
            }
            return null;
        }

        /// <summary>
        /// 按照表名和字段名字获取配置
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public ControlSettingModel GetControlSetting(string tableName, string fieldName) {
            // Unlike the ID overload, a whitespace-only table or field name passes this check. It
            // simply finds no match unless some control has that exact blank name.
            if (string.IsNullOrEmpty(tableName) ||
                string.IsNullOrEmpty(fieldName)) {
                return null;
            }
            var ocs = Controls;
            // The Controls getter never returns null, so this branch cannot be taken through the
            // property.
            if (ocs == null) {
                return null;
            }
            // This overload scans the live Controls list on every call and does not use the ID
            // cache. It always reflects current contents and ignores case for both names. When
            // several controls share the same table and field, the first one in collection order
            // wins.
            return ocs.FirstOrDefault(c => string.Compare(c.TableName, tableName, true) == 0 && string.Compare(c.FieldName, fieldName, true) == 0);
        }
        #endregion

        #region 窗体属性配置

        /// <summary>
        /// 窗体属性配置
        /// </summary>
        [ColumnInfo(Name = "PropertyJson", JsonMap = true)]
        public FormSettingPropertyModel PropertySetting { get; set; } = new FormSettingPropertyModel();
        #endregion

        /// <summary>
        /// 是否有资源文件
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public bool ResourceFileConfig { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 更新时间戳
        /// </summary>
        public long UpdateTimeMS { get; set; }

        /// <summary>
        /// 标识码
        /// </summary>
        public string IdentifierCode { get; set; }

        #region 明细表自动计算字段
        /// <summary>
        /// 使用自动计算的字段
        /// </summary>
        [ColumnInfo(JsonMap = true)]
        public List<string> AutoCalcFields { get; set; } = new List<string>();
        #endregion
    }
    /// <summary>
    /// 窗体属性配置模型
    /// </summary>
    public class FormSettingPropertyModel 
    {
        /// <summary>
        /// 隐藏工具栏
        /// </summary>
        public bool HideToolbar { get; set; }

        /// <summary>
        /// 审核后打印PDF为附件
        /// </summary>
        public ApproveListDocumentTemplateSettingModel ApproveListDocumentTemplateSetting { get; set; }

        /// <summary>
        /// 当前用户有审单审核权限,可读取数据并展示条数
        /// </summary>
        public string BadgeDataQueryID { get; set; }

        /// <summary>
        /// 发票识别生成相关配置的查询，由用户根据数据库返回的数据用于约定发票识别的配置，
        /// 返回的字段是约定的字符串格式，目前支持：
        /// targetTable=T_OPO1;targetField=F_3;subField=Title;resultTable=T_FD4;resultCondition=RecogResultFField1,RecogResultFName1
        /// 将发票识别后的结果，在明细表中在金额字段上生成，金额拆分的行
        /// targetTable=T_OPO1;targetField=F_3;subField=Title;resultTable=T_FD4;resultCondition=RecogResultFSeq,RecogResultFOfd
        /// 会自动将发票号和开票日期更新到当前行的发票号和开票日期字段,RecogResultFOfd为数据日期时间
        /// 备注：subField可以无值，当需要更新相关信息到当前明细行并指定不可选择发票行时填写
        /// </summary>
        public string BillRecognitionDataQueryID { get; set; }

        /// <summary>
        /// 手机端审核单据允许重新编辑数据
        /// </summary>
        public bool EnableUpdateApprove { get; set; }

        /// <summary>
        /// 启用修改功能权限
        /// </summary>
        public bool EnableEditApprove { get; set; }

        /// <summary>
        /// 扫码打开单据后固定后的显示方式
        /// </summary>
        public PageShowType MessageLinkShowType { get; set; }

        /// <summary>
        /// 是否将消息相关联
        /// </summary>
        public bool MessageGroupIntoChat { get; set; }

        /// <summary>
        /// 将数据保存草稿的默认备注(如：来至单据审核页面的驳回)
        /// </summary>
        public string SaveAsDraftDefaultRemark { get; set; }

        /// <summary>
        /// 从选择附件窗口带出文档指定的操作
        /// </summary>
        public FormAttachmentShareOptionType AttachmentShare { get; set; }

        /// <summary>
        /// 审核订单时启用锁定库存
        /// </summary>
        public bool EnableLockStock { get; set; }

        /// <summary>
        /// 查询参数检查的查询ID
        /// </summary>
        public string QueryParamCheckQueryID { get; set; }

        /// <summary>
        /// 使用系统默认的样式来显示滚动条
        /// </summary>
        public bool UseStandardScrollBar { get; set; }

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> TitleLanguages { get; set; } = new Dictionary<LanguageType, string>();

        /// <summary>
        /// 字段标题多语言
        /// </summary>
        //`[Dictionary<字段名, Dictionary<语言类型, 标题>>]`
        public Dictionary<string, Dictionary<LanguageType, string>> FieldCaptionLanguages { get; set; } = new Dictionary<string, Dictionary<LanguageType, string>>();
            
        /// <summary>
        /// 数据源
        /// </summary>
        public List<QuerySourceModel> QuerySource { get; set; } = new List<QuerySourceModel>();
        /// <summary>
        /// 关联表
        /// </summary>
        public ObservableCollection<FormJoinFieldModel> FormJoinSource { get; set; } = new ObservableCollection<FormJoinFieldModel>();

        /// <summary>
        /// 打印模板
        /// </summary>
        public ObservableCollection<FormPrintTemplateModel> PrintTemplates { get; set; } = new ObservableCollection<FormPrintTemplateModel>();

        /// <summary>
        /// 变量
        /// </summary>
        public ObservableCollection<FormVariableModel> FormVariables { get; set; } = new ObservableCollection<FormVariableModel>();
        
        /// <summary>
        /// 表格设置
        /// </summary>
        public ObservableCollection<GridSettingModel> GridSettings { get; set; } = new ObservableCollection<GridSettingModel>();

        /// <summary>
        /// 图形选项
        /// </summary>
        public List<GaugesItemModel> Gauges { get; set; } = new List<GaugesItemModel>();

        /// <summary>
        /// 草稿数据表载入转储值模型
        /// </summary>
        public ObservableCollection<DraftTableMappingModel> DraftTableMapping { get; set; } = new ObservableCollection<DraftTableMappingModel>();

        /// <summary>
        /// 按钮设置
        /// </summary>
        public ButtonSettingModel ButtonSetting { get; set; } = new ButtonSettingModel();

        /// <summary>
        /// 条件外观规则
        /// </summary>
        public ObservableCollection<CondStyleRuleModel> CondStyleRules { get; set; } = new ObservableCollection<CondStyleRuleModel>();

        /// <summary>
        /// 事件格式化查询
        /// </summary>
        public ObservableCollection<EventFormatSearchModel> EventFormatSearch { get; set; } = new ObservableCollection<EventFormatSearchModel>();

        /// <summary>
        /// 表关系设置模型
        /// </summary>
        public List<FormTableRelationSettingModel> TableRelations { get; set; } = new List<FormTableRelationSettingModel>();


        /// <summary>
        /// 打包存储的查询参数设置
        /// </summary>
        public List<QueryParamValueSettingItemModel> PackFileQueryParamSetting { get; set; } = new List<QueryParamValueSettingItemModel>();

        /// <summary>
        /// 发票检查查询参数设置
        /// </summary>
        public List<QueryParamValueSettingItemModel> CheckInvoiceQueryParamSetting { get; set; } = new List<QueryParamValueSettingItemModel>();

        /// <summary>
        /// 订单检查设置
        /// </summary>
        public List<OrderCheckSettingModel> OrderCheckSettings { get; set; } = new List<OrderCheckSettingModel>();


        /// <summary>
        /// 附件分类码配置
        /// </summary>
        public List<int> AttachmentCategories { get; set; } = new List<int>();

        /// <summary>
        /// 自动记录上次输入文本框值的字段集(注：字符串格式如T_PD1.Field1)
        /// </summary>
        public List<string> AutoRecordLastInputTextFields { get; set; } = new List<string>();

        /// <summary>
        /// 启用保存单据操作记录
        /// </summary>
        public List<DocumentOptLogSettingModel> DocumentOptLogSettings { get; set; } = new List<DocumentOptLogSettingModel>();

    }
    /// <summary>
    /// 字段属性模型
    /// </summary>
    public class FieldPropertyModle
    {
        /// <summary>
        /// 数据值类型
        /// </summary>
        public FieldType ValueFieldType { get; set; }

        /// <summary>
        /// 列标题容器中内容的水平对齐方式
        /// </summary>
        public HorizontalAlignmentType HorizontalHeaderContentAlignment { get; set; }

        /// <summary>
        /// 水平对齐方式：项目中的数据内容的水平对齐方式。
        /// </summary>
        public HorizontalAlignmentType HorizontalDataContentAlignment { get; set; } = HorizontalAlignmentType.Default;

        /// <summary>
        /// 指定复选框表达式的是否显示全选选项
        /// </summary>
        public CheckAllOptionType CheckAllOption { get; set; }

        /// <summary>
        /// 指定项目之间的空白（以像素为单位）的表达式项目之间的空间大小。
        /// </summary>
        public int ItemSpacing { get; set; }

        /// <summary>
        /// 指定是否将项目换行显示
        /// </summary>
        public bool AllowItemsWrap { get;set;}

        /// <summary>
        /// 大小写模式设置,仅UI端窗体操作生效，在数据库中为设计生效，但是在执行自定义SQL,调用存储过程等方式执行将无法约束数据
        /// </summary>
        public UpperLowerType UpperLower { get; set; }

        /// <summary>
        /// 控件的描述值直接从查询语句中获取（查询语句中必须包含指定的字段）
        /// </summary>
        public SearchDropDownDataSourceModel AutoSuggestDataSource { get; set; }

        /// <summary>
        /// 日期控件设置模型
        /// </summary>
        public DateEditorSettingModel DateEditorSetting { get; set; }

        /// <summary>
        /// 进度条配置
        /// </summary>
        public ProgressBarEditorSettingModel ProgressBarEditorSetting { get; set; }

        /// <summary>
        /// 星级设置模型
        /// </summary>
        public RatingEditorSettingModel RatingEditorSetting { get; set; }


        /// <summary>
        /// 不允许重复值
        /// </summary>
        public bool NotDuplicate { get; set; }

        /// <summary>
        /// 明细表控件若有值，则当前窗体的值保持一致，适用于明细表用户窗体扫码引起逐行变化控件内容客户端页面显示的情况
        /// </summary>
        public bool AllValueSame { get; set; }

        /// <summary>
        /// 数值(整数，小数，货币类型)不能为0
        /// </summary>
        public bool NotZero { get; set; }


        /// <summary>
        /// 字段关联配置模型
        /// </summary>
        public ObservableCollection<FieldLinkModel> FieldLinks { get; set; } = new ObservableCollection<FieldLinkModel>();

        /// <summary>
        /// 下拉选择型按钮初始化时查询参数,注:正常情况下无需配置ParamValueType方式的参数设置
        /// </summary>
        public ObservableCollection<QueryParamValueSettingItemModel> DropDownQueryParam { get; set; } = new ObservableCollection<QueryParamValueSettingItemModel>();

        /// <summary>
        /// 控件输入检查的参数
        /// </summary>
        public ObservableCollection<QueryParamValueSettingItemModel> InputCheckParams  { get; set; } = new ObservableCollection<QueryParamValueSettingItemModel>();

        /// <summary>
        /// [RadioButton,CheckBox]按钮的显示方式
        /// </summary>
        public OrientationType ItemsOrientation { get; set; } = OrientationType.Vertical;
    }
    /// <summary>
    /// 字段设置
    /// </summary>
    [TableInfo("T_OFCS1")]
    public class ControlSettingModel
    {
        /// <summary>
        /// 无汇总
        /// 统计类型默认为None，即不生成统计，需要的统计时改变类型。
        /// </summary>
        [ColumnInfo(Name = "FootFun")]
        public FootFunctionType FootFunctionType { get; set; } = FootFunctionType.None;

        public override string ToString()
        {
            // The same concatenation rule applies: null ID or caption parts show as empty.
            return ControlID + " - " + Caption;
        }

        /// <summary>
        /// FormID is part of the database key, but it is left out of both MessagePack and JSON
        /// payloads. After deserialization it is null and has to be set again from the owning form.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        /// <summary>
        /// 控件ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ControlID { get; set; }

        /// <summary>
        /// 呈现标识
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 默认值
        /// 默认可填写字段的初始值，
        /// 如果为系统内建值，可以写入@ITEMCODE，答回物料代码，
        /// @ITEMNAME，答回物料名称，
        /// @DEFBOMN，答回BOM代码，
        /// @DEFBCECKERSTAFFCODE，答回生成点检记录的员工代码，
        /// @DEFBCECKERSTAFFNAME，答回生成点检记录的员工名称，
        /// @DEFLOGCODE或@DEFLOGNAME,答回默认的登录帐套，
        /// @DEFSYSUCODE或@DEFSYSUNAME,答回默认的系统用户计算机，
        /// @DEFEVMCODE或@DEFEVMNAME,答回默认的系统用户设备，
        /// @DEFVEHICLECODE或@DEFVEHICLENAME,答回默认的用户车辆信息，
        /// @DEFBRANCID或@DEFBRANCNAME,答回默认的组织构架ID和组织构架名称，
        /// @DEFTEAMID或@DEFTEAMNAME,答回默认的班组ID和班组名称，
        /// @DEFWHSCODE或@DEFWHSNAME,答回默认的仓库代码和仓库名称，
        /// @DEFSHELFCODE或@DEFSHELFNAME,答回默认的仓位代码和仓位名称，
        /// @DEFBPCODE或@DEFBPNAME,答回默认的业务伙伴代码和业务伙伴名称，
        /// @DEFCALELA，答回默认的权限弹性值(系统运行权限，授权权限，审核代理权限,读取权限值)，
        /// @DEFSECELA，答回默认的安全弹性值(产品序列号，物料批次，软件的加密值)，
        /// @DEFCURR,答回设定的默认账套套号，
        /// @DEFHOSIT_EDITION,自定义表名。 答回软件的加密值，供专业团队维护使用，
        /// @USERCODE，答回用户代码，
        /// @USERNAME，答回用户名称 ，
        /// @OPT_DATE,答回当前日期（yyyyMMdd），
        /// @OPT_DATE2，答回当前月份（yyyyMM），
        /// @OPT_DATE3,答回当日时间(HHmmssfff)，
        /// @OPT_YEAR，获取当前年份（2014），
        /// @OPT_MONTH，获取当前月份（两位的月数字），
        /// @OPT_S_UTC,答回服务器的当前UTC值（20140313080732565），
        /// @OPT_S_UTC_13,答回服务器的时间的UTC值（13位的数值，1394642852857），
        /// @OPT_S_UTC_10,答回服务器的时间的UTC值（10位的数值，1394642852），
        /// @OPT_S_UTC_4,答回服务器的年份的UTC值（4为数值，2014），
        /// @OPT_S_UTC_6,答回服务器的年份的UTC值（6为月数值，2014），
        /// @OPT_S_UTC_8,答回服务器的年份的UTC值（8为数值，20140313），
        /// @OPT_C_UTC_4,答回当前客户端的年份的UTC值（4为数值，2014），
        /// @OPT_C_UTC_6,答回当前客户端的年份的UTC值（6为月数值，2014），
        /// @OPT_C_UTC_8,答回当前客户端的年份的UTC值（8为数值，20140313）
        /// </summary>
        [ColumnInfo(Name = "InitVal")]
        public string InitValue { get; set; }

        /// <summary>
        /// 标识字段是数据库的哪种类型
        /// </summary>
        public FieldType FieldType { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        
        /// <summary>
        /// 确认
        /// </summary>
        public bool OkEnb { get; set; }

        /// <summary>
        /// 查看
        /// </summary>
        public bool ViewEnb { get; set; }

        /// <summary>
        /// 修改
        /// </summary>
        public bool UpdateEnb { get; set; }

        /// <summary>
        /// 查询
        /// </summary>
        public bool FindEnb { get; set; }

        /// <summary>
        /// 编辑
        /// </summary>
        public bool EditEnb { get; set; }

        /// <summary>
        /// 审核，审核权限通过保存的权限进行控制，仅用于单据审核（不含表单的启用工作流但无审核控件项目）
        /// </summary>
        public bool ApprovingEnb { get; set; }

        /// <summary>
        /// 添加
        /// </summary>
        public bool AddEnb { get; set; }

        /// <summary>
        /// 录入类型
        /// 指定表单录入型字段使用的录入控件类型
        /// </summary>
        public EditControlType ControlType { get; set; }

        /// <summary>
        /// 空白录入
        /// 注：当控件类型为Btn复选按钮时，此参数代表选呈现的按钮是否默认选中：0-默认不选中，1-默认全选中
        /// </summary>
        public bool NotNull { get; set; }

        /// <summary>
        /// 输入格式
        /// </summary>
        public string Mask { get; set; }

        /// <summary>
        /// 指定复选框表达式的列数
        /// </summary>
        public short ColNum { get; set; }

        /// <summary>
        /// 输入检查：
        /// 输入检查正则表达式代码，
        /// 当字段控件输入检查时，对应字段的内容的检测依据，
        /// 当输入内容与正则表达式不符合时，将有提示覆盖，
        /// 详细资料可以在网上搜索字符串的正则表达式的语法规则。
        /// </summary>
        public string RegEx { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal MinValue { get; set; } 

        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; }

        /// <summary>
        /// 计算字段
        /// 当本控件是明细表控件或多包控件且本项为1时，字段表达式内容将被作为CS代码执行，表达式的操作对象为当前行数据
        /// </summary>
        public bool IsCalcField { get; set; }

        /// <summary>
        /// 空白提示
        /// 当空白录入设置为不允许空白录入，则用户在空白录入时错误的提示内容，用户可以自定义提示内容。
        /// </summary>
        public string NullPrompt { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public short VisibleIndex { get; set; }

        /// <summary>
        /// 值下拉列表的列宽, 在布局模块对表格型表单中的字段的表格控件列宽生效，0表示自动宽度适应
        /// </summary>
        public short Width { get; set; }

        /// <summary>
        /// 检查字段
        /// </summary>
        [ColumnInfo(Name = "Validate")]
        public bool IsValidateField { get; set; }

        /// <summary>
        /// 标记是否是用于审核的意见描述字段
        /// </summary>
        [ColumnInfo(Name = "IsApprove")]
        public bool IsApproveField { get; set; }

        /// <summary>
        /// 与审核意见相关的说明文字（于审核意见字段结合使用）
        /// </summary>
        [ColumnInfo(Name = "ApproveDesc")]
        public bool IsApproveMessageDesc { get; set; }
        /// <summary>
        /// 标记是否是消息描述文本框
        /// </summary>
        [ColumnInfo(Name = "MsgDesc")]
        public bool IsMessageField { get; set; }

        /// <summary>
        /// 标识当前控件是否为批次或序列号字段
        /// </summary>
        [ColumnInfo(Name = "BatchField")]
        public bool IsBatchOrSerialField { get; set; }

        /// <summary>
        /// 字段组件相互之间的计算公式
        /// 比如单价*数量=金额，写做F3*F4=F5
        /// </summary>
        public string Expression { get; set; }

        /// <summary>
        /// 字段统计描述
        /// 当单据模板的被定为使用统计功能后，相关统计描述将被显示在单据的底部，
        /// 以方便查看该字段的统计值
        /// </summary>
        public string FootDesc { get; set; }

        /// <summary>
        /// 下拉项目记录
        /// </summary>
        private ObservableCollection<ControlDropItemModel> listDrop;

        /// <summary>
        /// 下拉项目记录
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public ObservableCollection<ControlDropItemModel> DropItem
        {
            get
            {
                // The drop item list is created lazily, so DropItem never reads as null. Assigning
                // null resets it to a new empty collection on the next read.
                if (listDrop == null)
                {
                    listDrop = new ObservableCollection<ControlDropItemModel>();
                }
                return listDrop;
            }
            set
            {
                listDrop = value;
            }
        }

        /// <summary>
        /// 控件查询方案ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 数据查询方案返回下拉值字段
        /// </summary>
        public string ValueField { get; set; }

        /// <summary>
        /// 数据查询方案返回下拉描述字段
        /// </summary>
        public string DescField { get; set; }

        /// <summary>
        /// 返回树形结构的间接关系字段
        /// </summary>
        public string ParentField { get; set; }

        /// <summary>
        /// 是否准许多选
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 是否可选择父级ID
        /// </summary>
        public bool CanSelectParent { get; set; }

        /// <summary>
        /// 扫码输入
        /// </summary>
        public bool ScanInput { get; set; }

        /// <summary>
        /// 禁止拷贝
        /// </summary>
        public bool NotCopy { get; set; }

        /// <summary>
        /// 输入检查QueryID，输入检查查询语句将根据条件返回布尔值,
        /// 用于控制更新，系统内置的检查函数，用户可以输入参数##，给内部检查@CHECKOUTQTY@表示出库数量，@CHECKCREQTY@表示冲减数量
        /// </summary>
        public string InputCheckQueryID { get; set; }

        /// <summary>
        /// 是否有业务参数限制，该标识是由权限表的参数被填写并需要根据参数列表匹配后需要生成相关条件加入数据访问中
        /// </summary>
        public bool BSParam { get; set; }

        /// <summary>
        /// 字段属性配置
        /// </summary>
        [ColumnInfo(Name = "FieldPropertyJson", JsonMap = true)]
        public FieldPropertyModle PropertySetting { get; set; } = new FieldPropertyModle();

    }
    #endregion

    #region 字段下拉选择型按钮
    /// <summary>
    /// 字段下拉选择型按钮配置模型<br />
    /// 通过该表可有效访问下拉列表
    /// </summary>
    [TableInfo("T_OFCS2")]
    public class ControlDropItemModel
    {
        public override string ToString()
        {
            // The text shows value and description joined by " : ". Null parts appear empty.
            return ItemValue + " : " + ItemDesc;
        }

        /// <summary>
        /// FormID and ControlID belong to the database key but are not serialized. A deserialized
        /// item only carries ItemValue, ItemDesc and SortID, so the owning form and control must
        /// supply the rest.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string FormID { get; set; }

        [IgnoreMember]
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string ControlID { get; set; }

        /// <summary>
        /// 项目内容
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ItemValue { get; set; }

        /// <summary>
        /// 项目描述
        /// </summary>
        public string ItemDesc { get; set; }

        /// <summary>
        /// 排序顺序
        /// </summary>
        public int SortID { get; set; }

    }
    #endregion    

    #region 字段参数模型
    /// <summary>
    /// 字段参数模型
    /// </summary>
    public class ControlParamModel
    {
        /// <summary>
        /// 参数名
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public ParameterType ParamType { get; set; }

        /// <summary>
        /// 是否是常量
        /// </summary>
        public bool IsConst => ParamType == ParameterType.Const;

        /// <summary>
        /// 是否表格变量
        /// </summary>
        [JsonIgnore]
        public bool IsTableVar { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValue { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// 相关字段
        /// </summary>
        public List<string> Fields { get; set; } = new List<string>();
    }

    #endregion

    /// <summary>
    /// 事件格式化查询配置
    /// </summary>
    public class EventFormatSearchModel
    {
        /// <summary>
        /// 触发格式化查询的控件
        /// </summary>
        public string ControlID { get; set; }

        /// <summary>
        /// 执行格式化的编辑模式
        /// </summary>
        public List<int> ExecuteFormModes { get; set; } = new List<int>();

        /// <summary>
        /// 执行格式化的目标明细表
        /// </summary>
        public string DetailTable { get; set; }

        /// <summary>
        /// 待格式化的字段
        /// </summary>
        public string FormatSearchField { get; set; }

        /// <summary>
        /// 重新计算，即清空格式化查询字段的值
        /// </summary>
        public bool IsClearData { get; set; }

        /// <summary>
        /// 不自动增行，不允许在格式化明细表时自动增行
        /// </summary>
        public bool NotAddRow { get; set; }

        /// <summary>
        /// 不自动删行
        /// </summary>
        public bool NotDeleteRow { get; set; }

    }

    /// <summary>
    /// 字段下拉数据源模型<br />
    /// 通过该表可以取得下拉列表
    /// </summary>
    public class QuerySourceModel
    {
        /// <summary>
        /// 查询方案ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 是否清空数据
        /// </summary>
        public bool ClearData { get; set; }

        /// <summary>
        /// 执行查询参数列表
        /// </summary>
        private List<QueryParamValueSettingItemModel> listQp;

        /// <summary>
        /// 执行查询参数列表
        /// </summary>
        public List<QueryParamValueSettingItemModel> QueryParam
        {
            get
            {
                // The parameter list is created lazily, so QueryParam never reads as null.
                // Assigning null resets it to a new empty list on the next read.
                if (listQp == null)
                {
                    listQp = new List<QueryParamValueSettingItemModel>();
                }
                return listQp;
            }
            set
            {
                listQp = value;
            }
        }

        /// <summary>
        /// 标识是否是系统内保留来源数据
        /// </summary>
        public bool IsSystem { get; set; }

        /// <summary>
        /// 当切换到主表并将行重新定位到某行数据时即会重新刷新来源数据。
        /// 若记录数据过大不需要实时刷新的场合，可以设置为否
        /// </summary>
        private bool _rowChanged;

        /// <summary>
        /// 是否重新刷新数据
        /// </summary>
        public bool RowChanged
        {
            get
            {
                // A master source never reports a row change, whatever value was stored. The
                // stored flag is kept, and it takes effect again if IsMaster is later cleared.
                if (IsMaster)
                {
                    return false;
                }
                else
                {
                    return _rowChanged;
                }
            }
            // The setter always stores the value, even while IsMaster is true. Only the getter
            // applies the master rule.
            set { _rowChanged = value; }
        }

        /// <summary>
        /// 来源系统标识
        /// </summary>
        public string SysFlag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 自动执行
        /// 在窗体启动时是否自动载入
        /// </summary>
        public bool AutoExec { get; set; }

        /// <summary>
        /// 系统结果表名
        /// 由QS_+来源系统标识自动生成
        /// </summary>
        public string TableName => string.Format("QS_{0}", SysFlag);

        /// <summary>
        /// 是否是主表
        /// </summary>
        public bool IsMaster { get; set; }
    }

    /// <summary>
    /// 查询
    /// </summary>
    public class QuerySourceParamModel
    {
        /// <summary>
        /// 是否是常量
        /// </summary>
        [JsonIgnore]
        public bool IsConst => ParamType == ParameterType.Const;

        /// <summary>
        /// 是否是其他系统变量
        /// </summary>
        [JsonIgnore]
        public bool IsTableVar { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public ParameterType ParamType { get; set; }
        /// <summary>
        /// 取值栏
        /// </summary>
        public string ValueData { get; set; }
        /// <summary>
        /// 查询参数(SQL中的参数名)
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// 参数来源
        /// </summary>
        public List<string> PrarmColumns { get; set; } = new List<string>();
    }

    /// <summary>
    /// 关联配置
    /// </summary>
    public class FormJoinFieldModel
    {
        /// <summary>
        /// 字表
        /// </summary>
        public string SourceTable { get; set; }

        /// <summary>
        /// 关联表，一般设计为型如as Company
        /// </summary>
        public string JoinTable { get; set; }

        /// <summary>
        /// 关联表重命名
        /// </summary>
        public string JoinTableReName { get; set; }

        /// <summary>
        /// 选择字段(仅能限制查询数据结果的列，不能限定写入数据库的列，数据库表字段不能和此处重命名后的字段名相同，否则将出现查询结果冲突)
        /// </summary>
        public ObservableCollection<JoinFieldItemModel> SelectFields { get; set; } = new ObservableCollection<JoinFieldItemModel>();

        /// <summary>
        /// 关联条件,一般为字表与关联表的关系，比如字表.Field=关联表.Field,含'='字符时的关系式
        /// </summary>
        public ObservableCollection<JoinTableRelationItemModel> JoinConditions { get; set; } = new ObservableCollection<JoinTableRelationItemModel>();
    }

    /// <summary>
    /// 字段对象
    /// </summary>
    public class JoinFieldItemModel
    {
        /// <summary>
        /// 字段
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 描述，可以是长度或者任何自定义描述，只要查询语句中包含此描述列，将覆盖  关联表字段.AS FieldName 描述
        /// </summary>
        public string ReName { get; set; }
    }

    /// <summary>
    /// 关联表关系模型
    /// </summary>
    public class JoinTableRelationItemModel
    {
        /// <summary>
        /// src.ID
        /// </summary>
        public string SrcField { get; set; }

        /// <summary>
        /// JoinTable.ID
        /// </summary>
        public string JoinField { get; set; }
    }

    /// <summary>
    /// 打印模板配置
    /// </summary>
    [TableInfo("T_OFCS9")]
    public class FormPrintTemplateModel
    {
        public override string ToString()
        {
            // The text shows ReportID and ReportName joined by ":".
            return ReportID + ":" + ReportName;
        }

        /// <summary>
        /// FormID is excluded from JSON, so a template read back from JSON has no FormID until the
        /// owning form sets it.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        [JsonIgnore]
        public string FormID { get; set; }

        [ColumnInfo(PrimaryKey = true)]
        public string ReportID { get; set; }

        /// <summary>
        /// This is the name shown next to ReportID in ToString.
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 打印预览状态:0-不自动预览，1-自动预览
        /// </summary>
        public bool PdfPreview { get; set; }

        /// <summary>
        /// 打印条件语句
        /// </summary>
        public string Condition { get; set; }
        
        /// <summary>
        /// 使用设备类型(相关枚举整数的位运算结果)
        /// </summary>
        public int UseDeviceType { get; set; }

        /// <summary>
        /// 发送邮件的邮箱地址
        /// </summary>
        public string SendMailName { get; set; }

        /// <summary>
        /// 公共模板
        /// </summary>
        public bool? IsPublic { get; set; }

        /// <summary>
        /// 表示排序标记，更改排序后，需更新排序后的序号
        /// </summary>
        public int SortFlag { get; set; }

        /// <summary>
        /// 启用该模板
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Null means the creation date is not recorded.
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// This is nullable, so rows without a recorded user sign load without error.
        /// </summary>
        public int? UserSign { get; set; }
    }

    /// <summary>
    /// 变量配置
    /// </summary>
    public class FormVariableModel
    {
        /// <summary>
        /// The field starts as an empty string rather than null. A variable that is never assigned
        /// reads back as "".
        /// </summary>
        private string _variableName = "";

        /// <summary>
        /// 变量名
        /// 不用带“@”，赋值时自动加上
        /// </summary>
        public string VariableName
        {
            get
            {
                return _variableName;
            }
            set
            {
                // The "@" prefix is added only when the name does not already start with "@". For
                // example, "Total" is stored as "@Total", while "@Total" is stored unchanged.
                // Null, empty and whitespace values are stored as given, without a prefix. IndexOf
                // here uses a culture-sensitive comparison.
                if (!string.IsNullOrWhiteSpace(value) && value.IndexOf("@") != 0)
                {
                    _variableName = "@" + value;
                }
                else
                {
                    _variableName = value;
                }
            }
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 聚合函数
        /// </summary>
        public AggregateFunctionType FunctionType { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 聚合函数式
        /// 无聚合函数时为空字符串
        /// </summary>
        public string Expression
        {
            get
            {
                // With no aggregate function, the expression is empty. Callers must check for the
                // empty string rather than for null.
                if (FunctionType== AggregateFunctionType.None)
                {
                    return string.Empty;
                }
                // The enum member name becomes the function name. For example, with a member Sum
                // and FieldName "F3", the result is "Sum(F3)". Renaming an enum member therefore
                // changes the generated text. A null FieldName gives "Sum()".
                return string.Format("{0}({1})", FunctionType, FieldName);
            }
        }

        /// <summary>
        /// 条件
        /// </summary>
        public string Condition { get; set; }
    }

    /// <summary>
    /// 表格设置
    /// </summary>
    public class GridSettingModel
    {
        /// <summary>
        /// The backing fields stay null until first read. The public getters always hand out a
        /// non-null list.
        /// </summary>
        private List<string> listLeft;

        private List<string> listRight;

        private ObservableCollection<ControlRowStyleModel> listRowCellStyle;

        /// <summary>
        /// 表格控件名称
        /// </summary>
        public string GridControlName { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 左侧固定列
        /// </summary>
        public List<string> LeftFixedColumn
        {
            get
            {
                // The fixed-column lists are created on first read, so neither LeftFixedColumn nor
                // RightFixedColumn is ever null to callers. Assigning null resets the list to
                // empty on the next read.
                if (listLeft == null)
                {
                    listLeft = new List<string>();
                }
                return listLeft;
            }
            set { listLeft = value; }
        }

        /// <summary>
        /// 右侧固定列
        /// </summary>
        public List<string> RightFixedColumn
        {
            get
            {
                if (listRight == null)
                {
                    listRight = new List<string>();
                }
                return listRight;
            }
            set { listRight = value; }
        }

        /// <summary>
        /// 是否允许图片预览
        /// </summary>
        public bool ImagePreview { get; set; }

        /// <summary>
        /// 禁用自动移动行焦点
        /// </summary>
        public bool DisableAutoMoveRowFocus { get; set; }

        /// <summary>
        /// 禁止复制单元格文本
        /// </summary>
        public bool ProhibitCopyCells { get; set; }

        /// <summary>
        /// 禁止前台修改列的默认排序值
        /// </summary>
        public bool ProhibitMoveColumnOrder { get; set; }

        /// <summary>
        /// 允许客户端窗体拖动改变行顺序
        /// </summary>
        public bool AllowMoveRowOrder { get; set; }

        /// <summary>
        /// 允许表格客户端选择多行
        /// </summary>
        public bool AllowMultiSelect { get; set; }

        /// <summary>
        /// [移动端明细表左中右结构，客户端点击字段将展示当前行的值]
        /// 当前行设置为竖版格式显示
        /// </summary>
        public RowConvertColumnSettingModel RowConvertColumn { get; set; }

        /// <summary>
        /// 行样式模型
        /// </summary>
        public ObservableCollection<ControlRowStyleModel> RowCellStyles
        {
            get
            {
                // The row style collection is created lazily in the same way. Assigning null
                // yields an empty collection on the next read.
                if (listRowCellStyle == null)
                {
                    listRowCellStyle = new ObservableCollection<ControlRowStyleModel>();
                }
                return listRowCellStyle;
            }
            set { listRowCellStyle = value; }
        }

        /// <summary>
        /// 分组统计设置
        /// </summary>
        public GridGroupSummarySettingModel GroupSummarySetting { get; set; }

        /// <summary>
        /// 客户端窗体明细表抽取文档内容开关，可以通过扫码等引起修改触发内容抽取
        /// </summary>
        public bool ViewDocumentExtractContent { get; set; }

        /// <summary>
        /// 其他行此列不可编辑设置
        /// 例如T_FEE1.NowPrint=T_FEE1.RtnQty*T_FEE1.Price,
        /// 使用此效果当某一行打印数量小于0时，其他行的此列则不可编辑
        /// </summary>
        public string EmptyOtherNotEditColumn { get; set; }

        /// <summary>
        /// 波段
        /// </summary>
        public List<GridBandModel> Bands { get; set; } = new List<GridBandModel>();

        /// <summary>
        /// 当前行单元格的内容为0时，显示为空白字符串<br />
        /// 即此选项开启时，如果行单元格的值为DBNull.Value或者0时，会将行单元格的内容显示为String.Empty,<br />
        /// 以便整个页面不显示0数值
        /// </summary>
        public bool RowCellValueZeroShow { get; set; }

        /// <summary>
        /// 将相邻行的重复内容全部合并
        /// </summary>
        public List<string> MergeDuplcateRowColumns { get; set; } = new List<string>();

        /// <summary>
        /// 编辑按钮出现方式
        /// </summary>
        public EditorButtonShowModeType EditorButtonShowMode { get; set; } = EditorButtonShowModeType.ShowAlways;

        /// <summary>
        /// 偶数行背景颜色
        /// </summary>
        public string EvenRowBackground { get; set; }

        /// <summary>
        /// 启用偶数行颜色显示
        /// </summary>
        public bool UseEvenRowBackground { get; set; }

        /// <summary>
        /// 自动显示组列，此状态为整体弹出，每次打开列分组弹窗会发现上次列的分组也会自动分组.
        /// </summary>
        public bool ShowGroupedColumns { get; set; }

        /// <summary>
        /// 操作栏面板模型
        /// </summary>
        public GridOperationPanelSettingModel OperationPanelSetting { get; set; } = new GridOperationPanelSettingModel();

        /// <summary>
        /// 禁止自动计算行高
        /// </summary>
        public bool DisableAutoRowHeight { get; set; }
    }

    /// <summary>
    /// 图形配置
    /// </summary>
    public class GaugesItemModel
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string SysFlag { get; set; }

        /// <summary>
        /// 控件类型
        /// </summary>
        public GraphicControlType ControlType { get; set; }

        /// <summary>
        /// 结果表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }
    }

    /// <summary>
    /// 来源数据字段模型
    /// 在graphicsControl中使用相关字段
    /// </summary>
    public class GaugesItemSourceModel
    {
        /// <summary>
        /// 组件的名称,即Remark中的值
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// 数据表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// This is a second field-name column alongside FieldName. Its use is determined by the
        /// graphics control that reads it.
        /// </summary>
        public string FieldName1 { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
    }

    /// <summary>
    /// 按钮设置
    /// </summary>
    public class ButtonSettingModel
    {
        /// <summary>
        /// 按钮文字调整
        /// </summary>
        public ObservableCollection<ButtonTextSetModel> ButtonTexts { get; set; } = new ObservableCollection<ButtonTextSetModel>();

        /// <summary>
        /// 系统按钮
        /// </summary>
        public ObservableCollection<SystemButtonModel> SystemButtons { get; set; } = new ObservableCollection<SystemButtonModel>();

        /// <summary>
        /// 自定义按钮
        /// </summary>
        public ObservableCollection<CustomButtonModel> CustomButtons { get; set; } = new ObservableCollection<CustomButtonModel>();
    }

    /// <summary>
    /// 按钮文字设置
    /// </summary>
    public class ButtonTextSetModel
    {
        /// <summary>
        /// 表单模式
        /// 代表的是保存前操纵控件显示和初始化的状态值
        /// </summary>
        public FormModeType FormMode { get; set; }
        /// <summary>
        /// 确认按钮的描述
        /// </summary>
        public string Btn1Text { get; set; }
        /// <summary>
        /// 保存为草稿按钮的描述
        /// </summary>
        public string Btn1Text2 { get; set; }
        /// <summary>
        /// 保存成草稿并打印的描述
        /// </summary>
        public string Btn1Text3 { get; set; }

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> Btn1TextLanguages { get; set; } = new Dictionary<LanguageType, string>();

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> Btn1Text2Languages { get; set; } = new Dictionary<LanguageType, string>();

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> Btn1Text3Languages { get; set; } = new Dictionary<LanguageType, string>();

    }

    /// <summary>
    /// 系统按钮模型
    /// </summary>
    public class SystemButtonModel
    {
        /// <summary>
        /// 启用
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 系统按钮类型
        /// </summary>
        public FormSystemButtonType ButtonType { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; } = new Dictionary<LanguageType, string>();

        /// <summary>
        /// 添加
        /// </summary>
        public bool AddEnabled { get; set; }

        /// <summary>
        /// 确认
        /// </summary>
        public bool OkEnabled { get; set; }

        /// <summary>
        /// 修改
        /// </summary>
        public bool UpdateEnabled { get; set; }

        /// <summary>
        /// 查看
        /// </summary>
        public bool ViewEnabled { get; set; }

        /// <summary>
        /// 查找
        /// </summary>
        public bool FindEnabled { get; set; }

        /// <summary>
        /// 编辑
        /// </summary>
        public bool EditEnabled { get; set; }
    }

    /// <summary>
    /// 按钮Item模型
    /// </summary>
    public class FormButtonModel
    {

        /// <summary>
        /// Name is read-only and derived; it changes whenever Command or CommandParameter changes.
        /// </summary>
        public string Name {
            // The name is built from Command and CommandParameter joined by ":". For example,
            // Command "Save" with parameter "1" gives "Save:1". Two buttons with the same pair get
            // the same Name, and null parts become empty, so a button with neither part gives ":".
            get { return Command + ":" + CommandParameter; }
        }
        public string Caption { get; set; }

        /// <summary>
        /// This stores only an explicitly set name. The getter falls back to Caption when this is
        /// blank.
        /// </summary>
        private string _displayName;
        public string DisplayName {
            // A null, empty or whitespace display name falls back to Caption. Assigning ""
            // therefore restores the caption rather than showing a blank.
            get {
                if (string.IsNullOrWhiteSpace(_displayName)) {
                    return Caption;
                }
                return _displayName;
            }
            set {
                _displayName = value;
            }
        }

        /// <summary>
        /// 固定描述字段值(强制Caption有效，否则无有效值)
        /// </summary>
        public bool ForceUseCaption { get; set; }

        /// <summary>
        /// 标题(多语言)
        /// </summary>
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; } = new Dictionary<LanguageType, string>();

        /// <summary>
        /// This is the backing field for CaptionResourceKey. It is assigned only through the
        /// property, so the ForceUseCaption rule always applies.
        /// </summary>
        private string _captionResKey;

        /// <summary>
        /// 描述字段资源Key
        /// </summary>
        public string CaptionResourceKey
        {
            get { return _captionResKey; }
            // Setting a non-blank resource key also turns on ForceUseCaption. Clearing the key
            // afterwards does not turn that flag back off, so the order in which these two
            // properties are set, for example during deserialization, affects the final
            // ForceUseCaption value.
            set {
                _captionResKey = value;
                if (!string.IsNullOrWhiteSpace(_captionResKey)) {
                    ForceUseCaption = true;
                }
            }
        }

        /// <summary>
        /// Command标记（用于移动端按钮类型Command）
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// Command参数（用于移动端按钮类型Command）
        /// </summary>
        public string CommandParameter { get; set; }

        /// <summary>
        /// 允许设置样式
        /// </summary>
        public bool AllowSetStyle { get; set; } = true;

        /// <summary>
        /// 设置自动可用性
        /// </summary>
        public bool AutoEnabled { get; set; } = true;

        /// <summary>
        /// 设置默认按钮
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 强制使用命令可用状态
        /// </summary>
        public bool ForceUseCommandEnableStatus { get; set; }

        /// <summary>
        /// 添加
        /// </summary>
        public bool AddEnabled { get; set; }

        /// <summary>
        /// 确认
        /// </summary>
        public bool OkEnabled { get; set; }

        /// <summary>
        /// 修改
        /// </summary>
        public bool UpdateEnabled { get; set; }

        /// <summary>
        /// 查看
        /// </summary>
        public bool ViewEnabled { get; set; }

        /// <summary>
        /// 查找
        /// </summary>
        public bool FindEnabled { get; set; }

        /// <summary>
        /// 编辑
        /// </summary>
        public bool EditEnabled { get; set; }

        /// <summary>
        /// The display text for this button is the derived Name, not the caption.
        /// </summary>
        public override string ToString() {
            return Name;
        }

    }

    
}
