using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config.CompanySetting
{
    /// <summary>
    /// 安全设置
    /// </summary>
    public class SecuritySettingsModel
    {
        public PasswordPolicyType PasswordPolicy { get; set; }
    }

    /// <summary>
    /// 客户端模块设置
    /// </summary>
    public class ClientModuleSettingsModel
    {
    }

    /// <summary>
    /// 表格数据复制规则
    /// </summary>
    public class GridDataCopyRuleSettingsModel
    {
    }

    /// <summary>
    /// 发票查验设置
    /// </summary>
    public class InvoiceCheckSettingModel
    {
    }

    /// <summary>
    /// 过账期间设置
    /// </summary>
    public class PostingPeriodSettingsModel
    {
    }
}
