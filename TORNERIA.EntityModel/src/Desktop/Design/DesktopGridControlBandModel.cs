/*
 * Describes grid layout as a tree of bands, each holding nested bands and columns bound to data by
 * FieldName; headers pair a plain string with a per-language dictionary.
 */
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Desktop.Design
{
    public class DesktopGridControlBandModel
    {
       
        /// <summary>
        /// Left without an initializer, so it is null until assigned, unlike the other members.
        /// </summary>
        public System.Collections.Generic.Dictionary<LanguageType, string> HeaderLanguages
        {
            get;
            set;
        }
        public string Name { get; set; } = "";
        public string Header { get; set; } = "";
        /// <summary>
        /// Lists start empty, so adding to them needs no null check.
        /// </summary>
        public List<DesktopGridControlBandModel> Bands { get; set; } = new List<DesktopGridControlBandModel>();
        public List<DesktopGridControlColumnModel> Columns { get; set; } = new List<DesktopGridControlColumnModel>();

    }

    public class DesktopGridControlColumnModel
    {
        public System.Collections.Generic.Dictionary<LanguageType, string> HeaderLanguages
        {
            get;
            set;
        }

        public int GridRow { get; set; }
        public string Name { get; set; } = "";
        public string Header { get; set; } = "";
        public string FieldName { get; set; } = "";
    }
}
