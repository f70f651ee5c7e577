/*
 * Maps a row of table T_OUQR2: for a query, a source table linked to an object table, with a
 * caption and per-language captions.
 */
using TORNERIA.EntityModel.Enums.General;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR2")]
    public class QueryTableRelationModel
    {
        [Newtonsoft.Json.JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string QueryID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string SrcTableName { get; set; }

        public string ObjTableName { get; set; }

        public string Caption { get; set; }
        /// <summary>
        /// Per-language captions start as an empty dictionary with one entry per language at most.
        /// </summary>
        public Dictionary<LanguageType,string> CaptionLanguages { get; set; } = new Dictionary<LanguageType, string>();
	}
}
