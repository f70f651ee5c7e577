using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 条码生成图片配置
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SkipConverter))]
    public class ScanBarCodePictureSettingModel : IScanModuleSetting
    {
        /// <summary>
        /// 系统模块类型
        /// </summary>
        public ScanSystemModuleType SystemModuleType => ScanSystemModuleType.BarCodePictureModule;

        /// <summary>
        /// 获取条码信息查询编号
        /// </summary>
        public string GetBarCodeInfoQueryID { get; set; }

        /// <summary>
        /// 提交数据查询编号
        /// </summary>
        public string PostDataQueryID { get; set; }
    }
}
