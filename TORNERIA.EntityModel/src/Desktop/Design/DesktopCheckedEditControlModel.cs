/*
 * Models a check-style edit control with a caption in Text and optional per-language captions
 * keyed by LanguageType.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.General;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 勾选类型的文本编辑框
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopCheckedEditControlModel : DesktopEditControlModel
    {
        public string Text { get; set; } = "";
        public Dictionary<LanguageType, string> TextLanguages { get; set; }
        public DesktopCheckedEditControlModel()
        {
            // Runs after the base constructors, so EditControlType becomes CheckEdit while
            // ControlType still reads EditControl.
            EditControlType = EditControlType.CheckEdit;
        }
    }
}
