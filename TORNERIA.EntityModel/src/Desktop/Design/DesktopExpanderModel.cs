/*
 * Models a collapsible header-and-content container whose header is bound through the HeaderTable
 * and HeaderField settings rather than a dropped header control. It has its own foreground, font
 * and badge, IsExpanded defaults to false, and it expands downward unless set otherwise.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// Expander模型，参考工控web可折叠面板控件
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopExpanderModel : DesktopHeaderedContentContainerModel
    {
        public string Foreground { get; set; } = "";
        public DesktopExpanderModel()
        {
            VerticalAlignment = VerticalAlignmentType.Stretch;
            HorizontalAlignment = HorizontalAlignmentType.Stretch;
            // Down is only the constructor default; an ExpandDirection value read from JSON
            // overwrites it.
            ExpandDirection = ExpandDirectionType.Down;
        }
        public override DesktopContainerType ContainerType => DesktopContainerType.Expander;
        public ExpandDirectionType ExpandDirection { get; set; }
        public bool IsExpanded { get; set; }
        public DesktopBadgeModel Badge { get; set; }
        /// <summary>
        /// 补充Expander和Group控件是由头部控件和内容控件组成的
        /// 头部控件的绑定并不直接通过将头部控件拖动到当前IDE实现。而是通过配置指定
        /// 设计器拖动到指定Expander和Group时。设计器将去读取如下表配置项，并绑定数据
        /// </summary>
        public string HeaderTable { get; set; }
        public string HeaderField { get; set; }
        public DesktopControlFontModel Font { get; set; }
    }
}
