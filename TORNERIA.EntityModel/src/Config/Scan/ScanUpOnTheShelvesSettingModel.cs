using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 上架库位配置
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SkipConverter))]
    public class ScanUpOnTheShelvesSettingModel : ScanMoveStockLocSettingModel
    {
        /// <summary>
        /// 系统模块类型
        /// </summary>
        public override ScanSystemModuleType SystemModuleType => ScanSystemModuleType.UpOnTheShelvesModule;
    }
}
