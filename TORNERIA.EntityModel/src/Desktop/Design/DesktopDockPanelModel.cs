/*
 * Models a dock panel with up to four edge slots and a fill control. Each edge slot carries its
 * own dock, order and splitter data, while FillControl is a bare container model.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// DockPanel
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopDockPanelModel : DesktopContainerModel
    {
        public DesktopDockPanelModel()
        {
            VerticalAlignment = VerticalAlignmentType.Stretch;
            HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }

        public override DesktopContainerType ContainerType => DesktopContainerType.DockPanel;

        /// <summary>
        /// Edge slots stay null when not set; nothing here ties Left to a Dock value of Left.
        /// </summary>
        public DesktopDockPanelChildControlModel Left { get; set; }
        public DesktopDockPanelChildControlModel Top { get; set; }
        public DesktopDockPanelChildControlModel Right { get; set; }
        public DesktopDockPanelChildControlModel Bottom { get; set; }
        [JsonConverter(typeof(DesktopControlConvert))]
        public DesktopContainerModel FillControl { get; set; }
    }
}
