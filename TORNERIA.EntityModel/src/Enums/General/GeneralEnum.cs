using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Enums.General;

/// <summary>
///  日期类型格式
/// </summary>
public enum DateTimeFormatType
{
    /// <summary>
    /// NONE=0 and DateTimeFormat=1.
    /// </summary>
    NONE,
    DateTimeFormat
}


/// <summary>
/// 设备类型
/// </summary>
public enum DeviceType : short //主表的设备类型
{
    /// <summary>
    /// Android_Phone through IpadAppStore take 1–6. IOS_Debug is pinned to 7, the value it would
    /// have had anyway. Browse=16 and ERP=18 leave gaps.
    /// </summary>
    NONE,
    /// <summary>
    /// 安卓Phone
    /// </summary>
    Andriod_Phone,
    /// <summary>
    /// 安卓Pad
    /// </summary>
    Andriod_Pad,
    /// <summary>
    /// Iphone
    /// </summary>
    IPhone,
    /// <summary>
    /// IpaD
    /// </summary>
    IPad,
    /// <summary>
    /// Iphone_AppStore
    /// </summary>
    IphoneAppStroe,
    /// <summary>
    /// Ipad_AppStore
    /// </summary>
    IpadAppStore,
    /// <summary>
    /// IOS_Debug
    /// </summary>
    IOS_Debug=7,
    /// <summary>
    /// 浏览器
    /// </summary>
    Browse=16,
    /// <summary>
    /// ERP浏览器
    /// </summary>
    ERP=18,
    // 移动端代码使用的名称
    Android = Andriod_Phone,
    AndroidPad = Andriod_Pad,
    iOS = IPhone,
    iOSPad = IPad,
    Other = NONE
}

/// <summary>
/// The codes are sparse (3, 15, 30, 35) and are stored as they are. No member is 0, so a zero value
/// is not a language.
/// </summary>
public enum LanguageType : short
{
    /// <summary>
    /// 英文
    /// </summary>
    English = 3,
    /// <summary>
    /// 中文
    /// </summary>
    Chinese = 15,
    /// <summary>
    /// 日文
    /// </summary>
    Japanese = 30,
    /// <summary>
    /// 繁体
    /// </summary>
    TrdtnlChinese = 35,
    // 移动端代码使用的名称
    UserDefined = 36,
}

/// <summary>
/// 清理数据类型
/// </summary>
public enum LocalDataOptType
{
    /// <summary>
    /// RemoveAll=1 and Upate=2.
    /// </summary>
    NONE,
    RemoveAll,
    /// <summary>
    /// 增量
    /// </summary>
    Upate,
    // 移动端代码使用的名称
    All = RemoveAll,
    OverrideData = Upate,
    SkipOpt = NONE,
}

/// <summary>
/// 登录类型
/// </summary>
[System.Flags]
public enum LoginType : short
{
    /// <summary>
    /// These are powers of two under [Flags], so channels combine with bitwise OR. For example,
    /// Mobile|WEB is 3 and WEB|ERP is 6. New members must take the next free bit, 32.
    /// </summary>
    NONE = 0,
    /// <summary>
    /// 手机
    /// </summary>
    Mobile = 1,
    /// <summary>
    /// 网页
    /// </summary>
    WEB = 2,
    /// <summary>
    /// ERP
    /// </summary>
    ERP = 4,
    /// <summary>
    /// 微信端
    /// </summary>
    WeChat = 8,
    /// <summary>
    /// PDA端
    /// </summary>
    PDA = 16,
    // 移动端代码使用的名称
    NormalLogin = Mobile,
}

/// <summary>
/// Low is 0, so an unset priority reads as Low rather than Normal.
/// </summary>
public enum MessagePriorityType : short
{
    Low,
    Normal,
    High,
}

/// <summary>
/// 订单操作类型
/// </summary>
[System.Obsolete("改为使用OrderActionType")]
public enum OrderOptType
{
    /// <summary>
    /// Add is 0 and the operations follow as 1–4.
    /// </summary>
    Add,
    Update,
    Delete,
    Close,
    Cancel
}

/// <summary>
/// 用户状态类型
/// </summary>
public enum UserStatusType : int
{
    /// <summary>
    /// 已冻结
    /// </summary>
    NotActivated = 0,
    /// <summary>
    /// 已激活
    /// </summary>
    Activated = 1,
    /// <summary>
    /// 锁定
    /// </summary>
    Locked = 2
}
