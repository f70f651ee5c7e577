using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Desktop
{
    /// <summary>
    /// 文本+语言包 --- TL5.0使用
    /// </summary>
    public class TextLanguageModel
    {
        /// <summary>
        /// 中文文本
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 多语种
        /// </summary>
        public Dictionary<LanguageType, string> TextLanguages { get; set; }
    }
}
