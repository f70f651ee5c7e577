using TORNERIA.EntityModel.Enums.IC;

namespace TORNERIA.EntityModel.Enums.IM;

/// <summary>
/// Values are explicit, and 2 and 8 are unused. New members take a code that is not already in use.
/// </summary>
public enum BroadcastMessageType
{
    /// <summary>
    /// NONE
    /// </summary>
    NONE = 0,
    /// <summary>
    /// 通知用户权限
    /// </summary>
    UserPermissions = 1,
    /// <summary>
    /// 全部权限变更
    /// </summary>
    AllPermissions = 3,
    /// <summary>
    /// 窗体档案位置（如档案设为常用档案，被移除常用档案）
    /// </summary>
    FormLocation = 4,
    /// <summary>
    /// 窗体档案配置（如档案字段，选项配置更改时）
    /// </summary>
    FormConfig = 5,
    /// <summary>
    /// 档案格式框（档案记录增删改查时）
    /// </summary>
    FormatSearch = 6,
    /// <summary>
    /// 档案布局窗口（档案修改布局后保存成功）
    /// </summary>
    FormLayout = 7,
    /// <summary>
    /// 自定义udo档案记录
    /// </summary>
    Udo = 9,
    /// <summary>
    /// 自定义form档案配置
    /// </summary>
    CustomeForm = 10,
    /// <summary>
    /// 重复检测修改配置
    /// </summary>
    RepeatForm = 11,
    /// <summary>
    /// 工作组修改关键信息
    /// </summary>
    ImGroupInfoChanged = 12,
    /// <summary>
    /// 全局档案添加修改时
    /// </summary>
    AddressList = 13,
    /// <summary>
    /// 查询列表修改时
    /// </summary>
    QueryList = 14,
    /// <summary>
    /// 报表配置修改时
    /// </summary>
    ReportTemplate = 15,
    /// <summary>
    /// 被强制下线
    /// </summary>
    Offline = 16,
    /// <summary>
    /// There is no doc comment. The explicit value 17 fixes its code.
    /// </summary>
    FieldValueGenerateRule = 17,
    /// <summary>
    /// 移动端参数配置修改1
    /// </summary>
    MobileLayoutList = 18,
    /// <summary>
    /// 工作台配置修改
    /// </summary>
    DashboardChanged = 19,
    /// <summary>
    /// 常用菜单配置修改
    /// </summary>
    CommonMenu = 20,
    /// <summary>
    /// 表结构修改
    /// </summary>
    TableStructChanged = 21,
    /// <summary>
    /// 仓库修改
    /// </summary>
    WarehouseChanged = 22,
    /// <summary>
    /// 货币修改
    /// </summary>
    CurrencyChanged = 23,
    /// <summary>
    /// 价目表修改
    /// </summary>
    PriceListChanged = 24,
    /// <summary>
    /// 分组修改
    /// </summary>
    PartnerGroupChanged = 25,
    /// <summary>
    /// 项目修改
    /// </summary>
    ProjectChanged = 26,
    /// <summary>
    /// 税率修改
    /// </summary>
    VatGroupChanged = 27,
    /// <summary>
    /// excel模版修改
    /// </summary>
    ExcelTemplate = 28,
    /// <summary>
    /// 商品修改
    /// </summary>
    Items = 29,
    /// <summary>
    /// 单据复制设置
    /// </summary>
    DocumentCopySet=30,
    /// <summary>
    /// The name is used as it stands, with code 31.
    /// </summary>
    CallCenter_PopupScreen =31,
    /// <summary>
    /// 公司配置
    /// </summary>
    CompanySetting =32,
    /// <summary>
    /// 待办配置
    /// </summary>
    TodoSettingChanged = 33,
    /// <summary>
    /// 统购配置
    /// </summary>
    ICSettingChanged = 34,
    /// <summary>
    /// The label-related broadcasts occupy 35–37, and 38–40 follow with no doc comments.
    /// </summary>
    ICLabelChanged = 35,
    ICInquiryLabelChanged = 36,
    ICValidLabelChanged = 37,
    AttachmentPropertyChanged = 38,
    Payment = 39,
    ClearCache = 40,
    /// <summary>
    /// 业务伙伴
    /// </summary>
    BPartner = 41,

    /// <summary>
    /// 切换分支机构
    /// </summary>
    UserBrchChanged = 42,

    /// <summary>
    /// 分支机构
    /// </summary>
    BranchCompanys =43,

	/// <summary>
    /// 配置表单过滤
    /// </summary>
    ConfigTemplateExportOrImport = 44,

}

/// <summary>
/// NONE=0, Add=1, Delete=2, Update=3. This order differs from OrderOptType.
/// </summary>
public enum DataOptType
{
    NONE,
    Add,
    Delete,
    Update
}

/// <summary>
/// IM信息类型
/// </summary>
public enum IMMessageType : int
{
    /// <summary>
    /// 系统消息
    /// </summary>
	SysMsg = 0,
    /// <summary>
    /// 文本
    /// </summary>
	Text = 1,
    /// <summary>
    /// 图片
    /// </summary>
    Image = 2,
    /// <summary>
    /// 附件
    /// </summary>
    File = 3,
    /// <summary>
    /// 位置
    /// </summary>
    Location = 4,
    /// <summary>
    /// 语音
    /// </summary>
    Sound = 5,  
    /// <summary>
    /// 视频
    /// </summary>
    Video = 6,
    /// <summary>
    /// URL地址
    /// </summary>
	URL = 7,
    /// <summary>
    /// 档案
    /// </summary>
    Document = 8,
    /// <summary>
    /// 报表
    /// </summary>
    Report = 9,
    /// <summary>
    /// html模板
    /// </summary>
    HtmlTemplate = 10

}

/// <summary>
/// 工作圈类型
/// </summary>
public enum ImGroupType
{
    /// <summary>
    /// 公司
    /// </summary>
    Company = 0,
    /// <summary>
    /// 个人
    /// </summary>
    Person = 1,
    /// <summary>
    /// 预警信息
    /// </summary>
    Warning = 2
}
