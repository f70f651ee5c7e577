/*
 * Settings for the take-pictures-and-upload scan module. They hold query IDs for list data, a
 * second list query used after a purchase order photo scan, detail info and posting, plus the
 * report code for printing labels. It implements IScanModuleSetting with a module type fixed by a
 * getter-only property and is serialized through SkipConverter.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    [JsonConverter(typeof(SkipConverter))]
    public class ScanTakePicturesUploadSettingModel:IScanModuleSetting
    {
        public ScanSystemModuleType SystemModuleType
        {
            get
            {
                return ScanSystemModuleType.TakePicturesUploadModule;
            }
        }

        /// <summary>
        /// 获取列表数据查询ID
        /// </summary>
        public string GetListDataQueryID { get; set; }

        /// <summary>
        /// 采购单拍照扫描后获取列表数据查询ID
        /// </summary>
        public string GetListDataQueryID2 { get; set; }

        /// <summary>
        /// 获取取单明细信息查询ID
        /// </summary>
        public string GetDetailInfoQueryID { get; set; }

        /// <summary>
        /// 推送电子处方查询ID
        /// </summary>
        public string PostDataQueryID { get; set; }

        /// <summary>
        /// 推送并打印标签报表CODE
        /// </summary>
        public string PrintLabelReportID { get; set; }
    }
}
