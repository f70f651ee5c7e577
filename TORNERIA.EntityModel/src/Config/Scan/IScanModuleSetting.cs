/*
 * A shared interface for scan module settings exposing their ScanSystemModuleType; Newtonsoft.Json
 * routes values of this type through ScanModuleSettingJsonConvert.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(ScanModuleSettingJsonConvert))]
    public interface IScanModuleSetting
    {
        public ScanSystemModuleType SystemModuleType { get; }
    }
}
