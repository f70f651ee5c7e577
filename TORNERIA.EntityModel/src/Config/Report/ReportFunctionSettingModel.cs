using Newtonsoft.Json;
using TORNERIA.EntityModel.Config.Report.Functions;
using TORNERIA.EntityModel.Param.Query;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report
{
    /// <summary>
    /// 报表功能参数设置
    /// </summary>
    [TableInfo("T_ORFS")]
    public class ReportFunctionSettingModel
    {
        /// <summary>
        /// 报表编码
        /// </summary>
        [ColumnInfo(PrimaryKey =true)]
        public string QueryID { get; set; }

        /// <summary>
        /// 组合查询设置
        /// </summary>
        [ColumnInfo(Name = "AddDocText", JsonMap = true)]
        public ReportAddDocSettingModel AddDocSetting { get; set; } = new ReportAddDocSettingModel();

        /// <summary>
        /// 计时刷新设置
        /// </summary>
        [ColumnInfo(Name = "TimerRefreshText",JsonMap =true)]
        public ReportTimerRefreshModel TimerRefreshSetting { get; set; } = new ReportTimerRefreshModel();

        /// <summary>
        /// 跳转单据功能设置
        /// </summary>
        [ColumnInfo(JsonMap =true)]
        public List<ReportGotoDocItemModel> ReportGotoDocSetting { get; set; }

        /// <summary>
        /// 列表数据查询保存设置
        /// </summary>
        [ColumnInfo(JsonMap =true)]
        public ReportSaveSettingModel ReportSaveSetting { get; set; }


        /// <summary>
        /// 批量打印设置
        /// </summary>
        [ColumnInfo(JsonMap =true)]
        public List<ReportBatchPrintGroupModel> BatchPrintSetting { get; set; }
    }

    /// <summary>
    /// 报表保存请求参数
    /// </summary>
    public class ReportSavePostParamModel
    {
        /// <summary>
        /// 报表ID
        /// </summary>
        public string QueryID { get; set; }

        /// <summary>
        /// 保存的数据集合
        /// </summary>
        public DataSetModel DataSource { get; set; }
    }

}
