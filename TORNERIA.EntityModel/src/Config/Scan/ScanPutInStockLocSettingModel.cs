using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 入库库位配置
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SkipConverter))]
    public class ScanPutInStockLocSettingModel : IScanModuleSetting
    {
        /// <summary>
        /// 系统模块类型
        /// </summary>
        public ScanSystemModuleType SystemModuleType => ScanSystemModuleType.PutInStockLocModule;

        /// <summary>
        /// 提交数据查询编号
        /// </summary>
        public string PostDataQueryID { get; set; }
    }
}
