using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Scan;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Config.Scan
{
    /// <summary>
    /// 移动库位配置
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SkipConverter))]
    public class ScanMoveStockLocSettingModel : IScanModuleSetting
    {
        /// <summary>
        /// 系统模块类型
        /// </summary>
        public virtual ScanSystemModuleType SystemModuleType => ScanSystemModuleType.MoveStockLocModule;
        /// <summary>
        /// 获取条码信息查询编号
        /// </summary>
        public string GetBarCodeInfoQueryID { get; set; }

        /// <summary>
        /// 获取库存地点列表查询编号
        /// </summary>
        public string GetListStockLocQueryID { get; set; }

        /// <summary>
        /// 是否显示确认提示框
        /// </summary>
        public bool ShowConfirmMsgBox { get; set; }

        /// <summary>
        /// 确认提示框文本，%sBarCode%：原条码，%tBarCode%：目标条码，%sStockLocCode%：原库位代码，%tStockLocCode%：目标库位代码
        /// </summary>
        public string ConfirmMsgText { get; set; }

        /// <summary>
        /// 提交数据查询编号
        /// </summary>
        public string PostDataQueryID { get; set; }
    }
}
