/*
 * Base model for non-container controls: it binds to TableName and FieldName and carries font,
 * foreground, badge and extra properties. Subclasses fix ControlType and set EditControlType to
 * mark their kind.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.Generic;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 控件基类模型
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopControlModel : DesktopContainerModel
    {
        public string Foreground { get; set; } = "";
        /// <summary>
        /// JsonIgnore keeps this out of JSON, so it is null after deserialization until code sets
        /// it; the same holds for ForceFont.
        /// </summary>
        [JsonIgnore]
        public string ForceForeground { get; set; }
        public string TableName { get; set; } = "";
        public string FieldName { get; set; } = "";
        public virtual ControlType ControlType { get; set; }
        public virtual EditControlType EditControlType { get; set; }
        public DesktopControlFontModel Font { get; set; }
        [JsonIgnore]
        public DesktopControlFontModel ForceFont { get; set; }

        //ControlProperty用于根据类型作为对象扩展属性
        public Dictionary<string, object> ControlProperty { get; set; }
        public DesktopBadgeModel Badge { get; set; }

        /// <summary>
        /// Both alignments default to Stretch; values read from JSON after construction replace
        /// them.
        /// </summary>
        public DesktopControlModel()
        {
            VerticalAlignment = VerticalAlignmentType.Stretch;
            HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        /// <summary>
        /// Returning NONE here sets controls apart from container models such as DockPanel, Grid,
        /// Expander and GroupBox, which return their own values.
        /// </summary>
        public override DesktopContainerType ContainerType => DesktopContainerType.NONE;
    }
}
