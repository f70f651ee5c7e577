/*
 * Holds a grid's group summary items together with the display mode used for them.
 */
using TORNERIA.EntityModel.Enums.Config;
using System.Collections.ObjectModel;

namespace TORNERIA.EntityModel.Config
{
    public class GridGroupSummarySettingModel
    {
        /// <summary>
        /// Items start empty and raise collection-changed notifications.
        /// </summary>
        public ObservableCollection<GridGroupSummaryItemModel> Items { get; set; } = new ObservableCollection<GridGroupSummaryItemModel>();
        public GridGroupSummaryDisplayModeType DisplayMode { get; set; }
    }

    /// <summary>
    /// Describes one summary per field: its summary type, footer placement options and a display
    /// format string.
    /// </summary>
    public class GridGroupSummaryItemModel
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public bool ShowInGroupFooter { get; set; }
        public string ShowInGroupColumnFooter { get; set; }
        public string DisplayFormat { get; set; }
    }
}
