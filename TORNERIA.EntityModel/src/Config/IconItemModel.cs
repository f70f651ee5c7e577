/*
 * Maps a row of table T_ICON to an icon record holding an ID, name, category, creation date, user
 * sign and icon URL.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.Common;
using System;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_ICON")]
    public class IconItemModel
    {
        /// <summary>
        /// ID is marked as both primary key and identity in its column attribute.
        /// </summary>
        [ColumnInfo(PrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }
        public string Name { get; set; }
        public IconCategoryType Category { get; set; }
        public DateTime CreateDate { get; set; }
        public int UserSign { get; set; }
        public string IconUrl { get; set; }
    }
}
