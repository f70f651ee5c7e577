/*
 * Grid layout container that holds its children through DesktopMultiControlContainerModel and
 * describes its tracks as ordered lists of row and column definitions.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.TypeConvert.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Desktop.Design
{
    [JsonConverter(typeof(SkipConverter))]
    public class DesktopGridModel : DesktopMultiControlContainerModel
    {
        public DesktopGridModel()
        {
            VerticalAlignment = VerticalAlignmentType.Stretch;
            HorizontalAlignment = HorizontalAlignmentType.Stretch;
        }

        public override DesktopContainerType ContainerType => DesktopContainerType.Grid;
        /// <summary>
        /// Both lists start empty rather than null, so code can add or count tracks straight after
        /// construction.
        /// </summary>
        public List<DesktopGridRowModel> Rows { get; set; }= new List<DesktopGridRowModel>();
        public List<DesktopGridColumnModel> Columns { get; set; } = new List<DesktopGridColumnModel>();
    }
}
