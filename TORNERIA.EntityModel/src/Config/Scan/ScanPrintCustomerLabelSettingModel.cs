/*
 * Holds the three query IDs used by the customer label printing scan module: the customer list,
 * the label template list and a label's info. It is serialized through SkipConverter.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 扫码客户标签打印模块设置
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class ScanPrintCustomerLabelSettingModel: IScanModuleSetting
    {
        /// <summary>
        /// Has no setter, so every instance reports PrintCustomerLabelModule.
        /// </summary>
        public ScanSystemModuleType SystemModuleType
        {
            get
            {
                return ScanSystemModuleType.PrintCustomerLabelModule;
            }
        }
        /// <summary>
        /// 获取客户列表查询ID
        /// </summary>
        public string GetCustomerListQueryID { get; set; }

        /// <summary>
        /// 获取标签打印列表查询ID
        /// </summary>
        public string GetPrintTemplateListQueryID { get; set; }

        /// <summary>
        /// 获取标签信息查询ID
        /// </summary>
        public string GetLabelInfoQueryID { get; set; }
    }
}
