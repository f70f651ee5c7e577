/*
 * Settings for the scan query module, pairing a fixed module type with a list of query items,
 * serialized through a custom JSON converter.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanQuerySettingModel : IScanModuleSetting
    {
        public ScanSystemModuleType SystemModuleType => ScanSystemModuleType.ScanQueryModule;
        /// <summary>
        /// Starts as an empty list, so new instances never hold null unless a caller assigns it.
        /// </summary>
        public List<ScanQueryItemModel> Items { get; set; } = new List<ScanQueryItemModel>();
    }
}
