/*
 * Maps a row of table T_OUQR1 that holds one result column of a query, keyed by QueryID and line
 * number. Each row carries table, field, caption, type, link settings, visibility, sort order,
 * width and a file flag.
 */
using Newtonsoft.Json;
using MessagePack;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR1")]
    public class QueryResultColumnModel
    {
        /// <summary>
        /// Like the QueryID of the other child rows, this is left out of Newtonsoft.Json output, so
        /// the owning query must supply it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string QueryID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public int LineNum { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public FieldType FieldType { get; set; }
        public LinkType LinkType { get; set; }
        public bool IsVisible { get; set; }
        public int SortID { get; set; }
        public string LinkObj { get; set; }
        public short Width { get; set; }
        public bool IsFile { get; set; }
    }
}
