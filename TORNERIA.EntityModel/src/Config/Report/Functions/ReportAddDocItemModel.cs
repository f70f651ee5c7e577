using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// One entry of the combined-form menu; SortID orders entries and BeginGroup puts a separator
    /// before this one.
    /// </summary>
    public class ReportAddDocItemModel
    {
        /// <summary>
        /// 组合窗体ID
        /// </summary>
        public string FormID { get; set; }

        /// <summary>
        /// 组合窗体标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 组合窗体标题多语言
        /// </summary>
        public Dictionary<LanguageType,string> CaptionLanguages { get; set; }

        /// <summary>
        /// 添加分割线分组
        /// </summary>
        public bool BeginGroup { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortID { get; set; }

        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public bool Refresh { get; set; }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public bool CloseForm { get; set; }

        /// <summary>
        /// 单据显示方式
        /// </summary>
        public PageShowType ShowType { get; set; }

    }
}
