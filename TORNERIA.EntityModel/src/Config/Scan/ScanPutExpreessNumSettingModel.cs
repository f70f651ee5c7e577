/*
 * Scan module setting for entering package numbers. It holds the ID called when a package number
 * is entered, and its module type is fixed as PutExpreessNumModule.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanPutExpreessNumSettingModel:IScanModuleSetting
    {
        public ScanSystemModuleType SystemModuleType
        {
            get
            {
                return ScanSystemModuleType.PutExpreessNumModule;
            }
        }

        /// <summary>
        /// 录入包裹号的时候，调用的存储过程ID
        /// </summary>
        public string PostDataQueryID { get; set; }
    }
}
