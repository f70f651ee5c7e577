/*
 * Holds the shared enumerations for company run state and status, date-range presets, font sizes,
 * chat message media kinds, icon categories, log and operation-log kinds, priority, QR-code kinds,
 * solution editions, upgrade kinds, join conditions and yes/no filters, each a set of named
 * constants with no behaviour. Several of them fix a small underlying type (short or byte), so any
 * stored number must fit that range. IMMediaType and QRCodeType add names for mobile code that
 * reuse existing values as aliases.
 */
namespace TORNERIA.EntityModel.Enums.Common
{
    /// <summary>
    /// Values run 0–4 with no gaps; a default-initialized field reads as Stop (0), not Running.
    /// </summary>
    public enum CompanyRuntimeStatusType : short
    {
        /// <summary>
        /// 系统设置关闭 停运
        /// </summary>
        Stop = 0,

        /// <summary>
        /// 正常运行
        /// </summary>
        Running = 1,

        /// <summary>
        /// 数据库连接异常
        /// </summary>
        DBExceptionStop = 2,

        /// <summary>
        /// 体验到期
        /// </summary>
        Expired = 3,

        Upgrading = 4
    }

    /// <summary>
    /// Starts at 1, so the default value 0 matches neither Normal nor Close and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum CompanyStatusType : short
    {
        Normal = 1,

        Close = 2
    }
    /// <summary>
    /// Backed by byte, so values must stay within 0–255; Custom is 0 and therefore the default, and
    /// 1–14 run consecutively.
    /// </summary>
    public enum DateTimeRangeType : byte
    {
        Custom = 0,

        Today = 1,

        Yesterday = 2,

        ThisWeek = 3,

        NearlyAWeek = 4,

        LastWeek = 5,

        ThisMonth = 6,

        NearlyAMonth = 7,

        LastMonth = 8,

        NearlyAHalfYear = 9,

        SecondHalfOfTheYear = 10,

        FirstHalfOfTheYear = 11,

        ThisYear = 12,

        NearylyAYear = 13,

        LastYear = 14
    }
    public enum FontSizeType
    {
        NONE = 0,
        Small = 1,

        Medium = 2,

        Large = 3
    }
    /// <summary>
    /// Message
    /// </summary>
    public enum IMMediaType : short
    {
        Char = 0,

        Image = 1,

        Audio = 2,

        Video = 3,

        File = 4,

        GPS = 5,

        Partner = 6,

        Contact = 7,

        Project = 8,

        URLShare = 9,

        Alarm=10,

        /// <summary>
        /// The values from 100 up form a separate block after the 0–10 run, leaving 11–99 unnamed.
        /// </summary>
        JoinUser = 100,
       
        UserExit = 101,

        SysHint=102,
        // 移动端代码使用的名称
        Text = Char,
        /// <summary>
        /// Together with Text just above, these names alias existing members, so Pic, Picture and
        /// img all equal Image (1); Enum.Parse accepts any of them, but ToString on a shared value
        /// may return any one of its names.
        /// </summary>
        Pic = Image,
        Picture = Image,
        img = Image,
        Voice = Audio,
        voice = Audio,
        file = File,
        Location = GPS,
        loc = GPS,
        OA_Attachment_Location = GPS,
        Address = GPS,
        Customer = Partner,
        BPARTNER = Partner,
        CrmContact = Contact,
        OA_Attachment_Project = Project,
        URL = URLShare,
        /// <summary>
        /// LargeText is not an alias: it takes the new value 103, continuing the block after
        /// SysHint (102).
        /// </summary>
        LargeText = 103,
    }

    public enum IconCategoryType : short
    {
        SVG = 0,

        Custom = 1,

        BackgroundImage = 2,

        SystemResource = 3,
    }

    public enum LogMessageType : short
    {
        Error = 0,
        Info = 1,
        Debug = 2
    }

    /// <summary>
    /// No member is assigned 9, so a stored 9 casts to an unnamed value whose ToString is just "9".
    /// </summary>
    public enum OptLogCommandType : short
    {
        NONE = 0,

        Login = 1,

        LogOut = 2,

        OpenForm = 3,

        /// <summary>
        /// 浏览
        /// </summary>
        BrowseDocument = 4,

        AddDocument = 5,

        /// <summary>
        /// 单据修改
        /// </summary>
        UpdateDocument = 6,

        /// <summary>
        /// 删除单据
        /// </summary>
        DeleteDocument = 7,


        PrintReport = 8,

        PrintPerview = 10,

        ExecuteQuery = 11,

        Export = 12,

        ModifyPassword = 13,

        CloseDocument = 14,
        CancelDocument = 15


    }

    public enum Priority : short
    {
        Low = 0,

        Normal = 1,

        High = 2
    }

    public enum QRCodeType
    {
        NONE = 0,
        /// <summary>
        /// 扫描二维码加入企业
        /// </summary>
        JoinCompany = 1,
        // 移动端代码使用的名称
        Company = JoinCompany,
    }

    public enum SolutionType : short
    {
        NONE = 0,
        /// <summary>
        /// 贸易分销版
        /// </summary>
        ICDistribution = 1,
        /// <summary>
        /// 设计制造版
        /// </summary>
        ICDesign = 2,
        /// <summary>
        /// 保理版
        /// </summary>
        Factoring=3
    }

    public enum UpgradeGroupType
    {
        ERP_Client = 0
    }

    public enum UpgradeType
    {
        Program = 0,
        Other = 1,
        Plugin = 2,
        Hotfix = 3
    }

    public enum UserJoinCompanyCondType : short
    {

        Open = 0,

        Authentication_Required = 1
    }

    /// <summary>
    /// All is 0, so an unset filter field means All.
    /// </summary>
    public enum YesNoFilterType
    {
        All = 0,

        Yes = 1,

        No = 2
    }
}
