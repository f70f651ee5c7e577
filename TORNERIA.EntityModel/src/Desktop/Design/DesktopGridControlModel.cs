/*
 * Table control model whose ControlType is fixed at Grid, with a border shown by default.
 */
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Desktop.Design
{
    /// <summary>
    /// 表格控件
    /// </summary>
    public class DesktopGridControlModel : DesktopControlModel
    {
        public override ControlType ControlType => ControlType.Grid;
        public bool ShowBorder { get; set; } = true;
    }
}
