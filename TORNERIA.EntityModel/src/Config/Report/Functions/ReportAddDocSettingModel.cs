using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace TORNERIA.EntityModel.Config.Report.Functions
{
    /// <summary>
    /// 增加单据设置
    /// </summary>
    public class ReportAddDocSettingModel
    {
        /// <summary>
        /// 0是多按钮，1是下拉模式
        /// </summary>
        public bool IsButtonOpt { get; set; }
        /// <summary>
        /// 单据设置
        /// </summary>
        public List<ReportAddDocItemModel> Items { get; set; } = new List<ReportAddDocItemModel>();
    }
}
