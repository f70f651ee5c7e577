using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 拆分标签配置
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SkipConverter))]
    public class ScanSplitLableSettingModel : IScanModuleSetting
    {
        /// <summary>
        /// 系统模块类型
        /// </summary>
        public ScanSystemModuleType SystemModuleType => ScanSystemModuleType.SplitLableModule;
        /// <summary>
        /// 获取条码信息查询编号
        /// </summary>
        public string GetBarCodeInfoQueryID { get; set; }

        /// <summary>
        /// 获取分包标签列表查询编号
        /// </summary>
        public string GetPrintTemplateListQueryID { get; set; }
    }
}
