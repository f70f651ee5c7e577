/*
 * Settings for the pick recheck scan module: query codes for fetching and checking barcode info,
 * whether a barcode may be scanned again, and the repeat-scan and success messages. It implements
 * IScanModuleSetting and is serialized through SkipConverter; ScanPackageReCheckSettingModel
 * derives from it.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanPickReCheckSettingModel:IScanModuleSetting
    {
        /// <summary>
        /// Virtual so the package recheck subclass can report its own module type; without a setter
        /// the value is fixed by the class.
        /// </summary>
        public virtual ScanSystemModuleType SystemModuleType
        {
            get
            {
                return ScanSystemModuleType.PickReCheckModule;
            }
        }

        /// <summary>
        /// 条码信息查询CODE
        /// </summary>
        public string GetBarCodeInfoQueryID { get; set; }

        /// <summary>
        /// 验证条码查询CODE
        /// </summary>
        public string CheckBarCodeQueryID { get; set; }

        /// <summary>
        /// 允许重复扫描
        /// </summary>
        public bool AllowRepeatScan { get; set; }

        /// <summary>
        /// 重复扫描弹出提示框
        /// </summary>
        public bool RepeatScanShowMsgBox { get; set; }

        /// <summary>
        /// 重复扫描提示文本
        /// </summary>
        public string RepeatScanMsgText { get; set; }

        /// <summary>
        /// 复核正确提示文本
        /// </summary>
        public string SuccessMsgText { get; set; }
    }
}
