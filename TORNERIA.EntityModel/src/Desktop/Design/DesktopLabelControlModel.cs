/*
 * Label control model that always reports the label control type and holds plain text,
 * per-language text, wrapping and trimming settings and a container reference; the two flags
 * marked JsonIgnore are left out by Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopLabelControlModel : DesktopControlModel
    {
        /// <summary>
        /// Has no setter, so it cannot be changed.
        /// </summary>
        public override ControlType ControlType { get { return ControlType.Lable; } }

        public bool IsCustom { get; set; }

        /// <summary>
        /// 原始数据是否是文本
        /// </summary>
        [JsonIgnore]
        public bool IsText { get; set; }

        /// <summary>
        /// Not serialized, so it reads false after a JSON round trip.
        /// </summary>
        [JsonIgnore]
        public bool IsBindingField { get; set; }

        public Dictionary<LanguageType, string> TextLanguages { get; set; }
        public TextWrappingType TextWrapping
        {
            get; set;
        }
        public TextTrimmingType TextTrimming
        {
            get; set;
        }
        public DesktopContainerModel PackingContainer { get; set; }
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public string Text { get; set; } = "";
    }
}
