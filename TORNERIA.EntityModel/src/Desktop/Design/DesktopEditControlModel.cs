/*
 * Base for editable controls, with borders shown by default.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 可编辑控件基类
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopEditControlModel : DesktopControlModel
    {
        /// <summary>
        /// Only the getter is overridden, so assigning ControlType still reaches the base setter,
        /// yet reads always return EditControl.
        /// </summary>
        public override ControlType ControlType => ControlType.EditControl;
        public bool ShowBorder { get; set; } = true;
    }
}
