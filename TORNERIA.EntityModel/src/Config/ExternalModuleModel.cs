/*
 * External module record in table "T_OSEM", keyed by Code, with name, user sign, creation date,
 * icon, mobile flag and URL.
 */
using System;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OSEM")]
    public class ExternalModuleModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public string Code { get; set; }
        public string Name { get; set; }
        public int UserSign { get; set; }

        public DateTime CreateDate { get; set; }

        public string IconUrl { get; set; }
        public bool IsMobile { get; set; }
        public string Url { get; set; }
    }
}
