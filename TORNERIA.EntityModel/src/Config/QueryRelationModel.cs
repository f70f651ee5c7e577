/*
 * Maps a row of table T_OUQR3: a named relation within a query that links a source table and its
 * columns to an object table and its columns. Each columns value is held as one string.
 */
using Newtonsoft.Json;
using MessagePack;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR3")]
    public class QueryRelationModel
    {
		[Newtonsoft.Json.JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
		public string QueryID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string RelationName { get; set; }
        public string ObjColumns { get; set; }
        public string SrcColumns { get; set; }
        public string ObjTable { get; set; }	
        public string SrcTable { get; set; }
    }
}
