using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 报表的跳转单据项目设置
    /// </summary>
    public class ReportGotoDocItemModel
    {
        /// <summary>
        /// 项目序号
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 跳转的窗体ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 显示方式
        /// </summary>
        public PageShowType ShowType { get; set; }

        /// <summary>
        /// 窗体标题多语言
        /// </summary>
        public Dictionary<Enums.General.LanguageType,string> CaptionLanguages { get; set; }

        /// <summary>
        /// 跳转数据查询ID
        /// </summary>
        public string DataQueryID { get; set; }

        /// <summary>
        /// 表匹配关系设置
        /// </summary>
        public List<ReportGotoDocTableMatchModel> TableMatchs { get; set; }= new List<ReportGotoDocTableMatchModel>();

        /// <summary>
        /// 参数设置
        /// </summary>
        public List<ReportGotoDocParamModel> Params { get; set; } = new List<ReportGotoDocParamModel>();

        /// <summary>
        /// 跳转后是否刷新
        /// </summary>
        public bool Refresh { get; set; }

        /// <summary>
        /// 是否自动创建单据
        /// </summary>
        public bool AutoCreate { get; set; }
        
        /// <summary>
        /// 是否起新的单据菜单分组
        /// </summary>
        public bool BeginGroup { get; set; }
    }

    /// <summary>
    /// 报表跳转单据表匹配模型
    /// </summary>
    public class ReportGotoDocTableMatchModel
    {
        /// <summary>
        /// 目标表ID
        /// </summary>
        public int TableID { get; set; } = 1;

        /// <summary>
        /// 目标表名
        /// </summary>
        public string TableName { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base parameter item; kept as its own type so go-to-doc parameters are
    /// distinct.
    /// </summary>
    public class ReportGotoDocParamModel: ReportFunctionParamItemModel
    {

    }
}
