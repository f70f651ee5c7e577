/*
 * Maps a row of table T_OUQR5 that holds one query parameter keyed by QueryID and ParamName. Each
 * row carries a description, style, type, required flag, lookup query and column, length, add-row
 * flag and like mode.
 */
using Newtonsoft.Json;
using MessagePack;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR5")]
    public class QueryParamSettingModel
    {
        /// <summary>
        /// QueryID is left out of Newtonsoft.Json output, so it must be restored from the owning
        /// query after deserializing.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string QueryID { get; set; }
        /// <summary>
        /// QueryModel.GetParamByName matches this name trimmed and case-insensitively.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string ParamName { get; set; }
        public string ParamDesc { get; set; }
        /// <summary>
        /// 参数样式类型:客户端，web
        /// </summary>
        public QueryParamStyleType ParamStyle { get; set; }
        public FieldType ParamType { get; set; }
        public bool NotNull { get; set; }
        public string ParamQueryID { get; set; }
        public string DataCol { get; set; }
        public short ParamLen { get; set; }
        public bool CanAddRow { get; set; }
        public LikeModeType LikeMode { get; set; }
    }
}
