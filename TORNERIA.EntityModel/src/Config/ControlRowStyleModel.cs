using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    /// <summary>
    /// 控件行条件样式。
    /// </summary>
    public class ControlRowStyleModel
    {
        /// <summary>
        /// 字段名字字。
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Column names the style applies to; starts empty rather than null.
        /// </summary>
        public List<string> ApplyToColumns { get; set; } = new List<string>();

        /// <summary>
        /// 条件
        /// </summary>
        public CondRelationType Condition { get; set; }

        /// <summary>
        /// 比较值1
        /// </summary>
        public string Value1 { get; set; }

        /// <summary>
        /// 比较值2
        /// </summary>
        public string Value2 { get; set; }

        /// <summary>
        /// 前景色。
        /// </summary>
        public string ForeColor { get; set; }

        /// <summary>
        /// 背景色。
        /// </summary>
        public string BackColor { get; set; }

        /// <summary>
        /// 是否应用到行。
        /// </summary>
        public bool ApplyToRow { get; set; }

        /// <summary>
        /// 是否使用前景样式。
        /// </summary>
        public bool UseForeColor { get; set; }

        /// <summary>
        /// 是否使用背景样式。
        /// </summary>
        public bool UseBackColor { get; set; }

        /// <summary>
        /// Bold has no Use flag of its own, unlike ForeColor and BackColor.
        /// </summary>
        public bool Bold { get; set; }
    }
}
