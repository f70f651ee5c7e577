using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 报表批量打印分组
    /// </summary>
    public class ReportBatchPrintGroupModel
    {
        /// <summary>
        /// 打印组编码
        /// </summary>
        public int GroupCode { get; set; }

        /// <summary>
        /// 打印组名
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 打印组名多语言
        /// </summary>
        public Dictionary<LanguageType,string> GroupNameLanguages { get; set; }  
        /// <summary>
        /// 数据来源查询ID
        /// </summary>
        public string DataQueryID { get; set; }

        /// <summary>
        /// 打印数据模式
        /// </summary>
        public BatchPrintModeType PrintMode { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }

        /// <summary>
        /// 参数集合
        /// </summary>
        public List<ReportFunctionParamItemModel> Params { get; set; } = new List<ReportFunctionParamItemModel>();

        /// <summary>
        /// 打印模板集合
        /// </summary>
        public List<ReportBatchPrintTemplateModel> Templates { get; set; } = new List<ReportBatchPrintTemplateModel>();
    }

    /// <summary>
    /// A report template within a print group; SortID orders templates inside the group.
    /// </summary>
    public class ReportBatchPrintTemplateModel
    {
        /// <summary>
        /// 报表编码
        /// </summary>
        public string ReportID { get; set; }

        /// <summary>
        /// 报表名
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 报表名多语言
        /// </summary>
        public Dictionary<LanguageType,string> ReportNameLanguages { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }
    }
}
