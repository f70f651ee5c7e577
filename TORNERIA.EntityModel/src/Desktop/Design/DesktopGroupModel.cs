/*
 * Models a group box: a header-and-content container reporting ContainerType GroupBox, with its
 * own foreground, font and badge, and both alignments stretched by default.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 参考MES ADMIN的Group视图及控制项
    /// 模型
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopGroupModel : DesktopHeaderedContentContainerModel
    {
        public string Foreground { get; set; } = "";
        public DesktopGroupModel()
        {
            VerticalAlignment = VerticalAlignmentType.Stretch;
            HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }
        public override DesktopContainerType ContainerType => DesktopContainerType.GroupBox;
        /// <summary>
        /// Font and Badge stay null unless set, unlike Foreground, which starts as an empty string.
        /// </summary>
        public DesktopControlFontModel Font { get; set; }
        public DesktopBadgeModel Badge { get; set; }
    }
}
