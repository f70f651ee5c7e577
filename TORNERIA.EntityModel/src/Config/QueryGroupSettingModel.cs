/*
 * Maps a row of table T_OUQR4 that holds a group footer setting for one field of a query. Each row
 * has a display format, a function type and a flag for placing the footer at the bottom.
 */
using TORNERIA.EntityModel.Enums.Config;
using Newtonsoft.Json;
using MessagePack;

namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OUQR4")]
    public class QueryGroupSettingModel
    {
        /// <summary>
        /// QueryID is part of the key but is left out of Newtonsoft.Json output, so a deserialized
        /// item has no QueryID until its owner sets it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string QueryID { get; set; }
        /// <summary>
        /// AllGroup is a bool inside the three-part key, so one field can have two rows, one for
        /// each value.
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public bool AllGroup { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string FieldName { get; set; }
        
        /// <summary>
        /// 显示格式
        /// </summary>
        public string ShowFormat { get; set; }

        /// <summary>
        /// 统计函数
        /// </summary>
        public FootFunctionType FunType { get; set; }

        /// <summary>
        /// 脚注在底部
        /// </summary>
        public bool ShowBottom { get; set; }
    }
}
