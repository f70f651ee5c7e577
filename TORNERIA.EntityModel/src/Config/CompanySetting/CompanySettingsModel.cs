/*
 * Company settings split into a base part and a system configuration part. Both start as new
 * objects, so a newly constructed model has neither one null.
 */
namespace TORNERIA.EntityModel.Config.CompanySetting
{
    /// <summary>
    /// 公司设置属性 (CompanySettingModel.Property)
    /// </summary>
    public class CompanySettingsModel
    {
        public BaseSettingsModel BaseSetting { get; set; } = new BaseSettingsModel();

        public SystemConfigSettingModel SystemConfig { get; set; } = new SystemConfigSettingModel();
    }

    /// <summary>
    /// 基础设置: 本币与系统货币
    /// </summary>
    public class BaseSettingsModel
    {
        public string LocalCurr { get; set; }

        public string SysCurr { get; set; }
    }
}
