using System.Collections.Generic;

namespace TORNERIA.EntityModel.Mobile
{
    /// <summary>
    /// 保存项目的结果
    /// </summary>
    public class SaveProjectResultModel
    {
        /// <summary>
        /// 项目的编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 表单ID对应的新增的行号
        /// </summary>
        public Dictionary<string, int> NewFormsLineNum { get; set; }
    }
}
