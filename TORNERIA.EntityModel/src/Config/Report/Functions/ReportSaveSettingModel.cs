using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 报表的数据集保存设置
    /// </summary>
    public class ReportSaveSettingModel
    {
        /// <summary>
        /// 保存模式
        /// </summary>
        public ReportSaveModeType SaveMode { get; set; }

        /// <summary>
        /// 保存到窗体的表匹配集合
        /// </summary>
        public List<ReportSaveSettingParamModel> Params { get; set; } = new List<ReportSaveSettingParamModel>();

        /// <summary>
        /// 保存数据的查询ID
        /// </summary>
        public string QueryID { get; set; }
    }

    /// <summary>
    /// 报表的数据集保存设置的参数
    /// </summary>
    public class ReportSaveSettingParamModel : ReportFunctionParamItemModel
    {
        /// <summary>
        /// 允许添加行
        /// </summary>
        public bool CanAddRow { get; set; }

        /// <summary>
        /// 允许删除行
        /// </summary>
        public bool CandDeleteRow { get; set; }

        /// <summary>
        /// 保存后刷新
        /// </summary>
        public bool AfterSaveRefresh { get; set; }
    }

    /// <summary>
    /// 报表保存数据的表匹配模型
    /// </summary>
    public class ReportSaveMatchTableModel
    {
        /// <summary>
        /// 报表数据集中的表名
        /// </summary>
        public string SrcTableName { get; set; }

        /// <summary>
        /// 对象窗体的表名
        /// </summary>
        public string ObjTableName { get; set; }


        /// <summary>
        /// 允许添加列
        /// </summary>
        public bool CanAddRow { get; set; }

        /// <summary>
        /// 允许删除列
        /// </summary>
        public bool CanDeleteRow { get; set; }

        /// <summary>
        /// 保存后刷新
        /// </summary>
        public bool AfterSaveRefresh { get; set; }

        /// <summary>
        /// 数据集字段与对象字段匹配关系集合
        /// </summary>
        public List<ReportSaveMatchFieldModel> MatchFields { get; set; } = new List<ReportSaveMatchFieldModel>();

        /// <summary>
        /// 用于判断值变化的字段匹配信息集合
        /// </summary>
        public List<ReportSaveMatchFieldModel> CondMatchFields { get; set; } = new List<ReportSaveMatchFieldModel>();
    }

    /// <summary>
    /// 表匹配的字段匹配模型
    /// </summary>
    public class ReportSaveMatchFieldModel
    {
        /// <summary>
        /// 报表数据集中的字段
        /// </summary>
        public string SrcFieldName { get; set; }

        /// <summary>
        /// 对象窗体的字段
        /// </summary>
        public string ObjFieldName { get; set; }

    }
}
