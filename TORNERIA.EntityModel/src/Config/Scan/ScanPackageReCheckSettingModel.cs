/*
 * Extends the pick recheck settings with package confirmation: the query code posted on confirm
 * and an optional confirmation box with its text. All barcode and repeat-scan settings are
 * inherited.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanPackageReCheckSettingModel:ScanPickReCheckSettingModel
    {
        /// <summary>
        /// The override makes an instance report PackageReCheckModule even when held as the base
        /// type.
        /// </summary>
        public override ScanSystemModuleType SystemModuleType
        {
            get
            {
                return ScanSystemModuleType.PackageReCheckModule;
            }
        }

        /// <summary>
        /// 包装确定查询CODE
        /// </summary>
        public string PostDataQueryID { get; set; }

        /// <summary>
        /// 包装确定弹出确认框
        /// </summary>
        public bool ShowConfirmMsgBox { get; set; }


        /// <summary>
        /// 包装确认提示文本
        /// </summary>
        public string ConfirmMsgText { get; set; }
    }
}
