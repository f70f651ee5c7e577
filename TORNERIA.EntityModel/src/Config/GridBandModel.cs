/*
 * Describes a grid band header: a caption with per-language variants, the columns under it, nested
 * child bands and a fixed-position setting.
 */
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    public class GridBandModel
    {
        public string Caption { get; set; }
        public Dictionary<LanguageType, string> CaptionLanguages { get; set; } = new Dictionary<LanguageType, string>();
        public List<string> Columns { get; set; } = new List<string>();
        /// <summary>
        /// Bands nest recursively through this list, which starts empty.
        /// </summary>
        public List<GridBandModel> Bands { get; set; } = new List<GridBandModel>();
        public ColumnFixedType Fixed { get; set; }
        /// <summary>
        /// Moving and resizing default to allowed, unlike the other bool properties here, which
        /// start false.
        /// </summary>
        public bool AllowMoving { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
    }
}
