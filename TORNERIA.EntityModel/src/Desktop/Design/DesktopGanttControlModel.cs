/*
 * Gantt chart control model with ControlType fixed at GanttControl; ShowBorder and ShowBaseline
 * default to true, UseResourcesAsTaskContent to false, and ResourceCategoryFieldName to null.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 甘特图控件
    /// </summary>
    public class DesktopGanttControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.GanttControl;
        public bool UseResourcesAsTaskContent { get; set; }
        public string ResourceCategoryFieldName { get; set; }
        public bool ShowBorder { get; set; } = true;
        public bool ShowBaseline { get; set; } = true;
    }
}
