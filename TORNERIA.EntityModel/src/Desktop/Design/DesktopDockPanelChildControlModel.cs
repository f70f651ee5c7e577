/*
 * Wraps one docked child of a dock panel: its edge, sort order, optional splitter settings and the
 * control itself, which is read and written through DesktopControlConvert.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;

namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopDockPanelChildControlModel
    {
        public int SortID { get; set; }

        public DesktopDockType Dock { get; set; }
        [JsonConverter(typeof(DesktopControlConvert))]
        public DesktopContainerModel Control { get; set; }

        public bool ShowSplitter { get; set; }

        public DesktopDockPanelSplitterPropertyModel SplitterProperty { get; set; }
    }
}
