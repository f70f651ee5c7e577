/*
 * Maps a row of table T_OASO2. The composite key is Code plus TableName, and Fields holds the
 * field list as a single string.
 */
using Newtonsoft.Json;
using MessagePack;
namespace TORNERIA.EntityModel.Config
{
    [TableInfo("T_OASO2")]
    public class OrderTriggerDataSourceModel
    {
        #region 表设计样式
        [ColumnInfo(PrimaryKey = true)]
        public int Code { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public string TableName { get; set; }
        public string Fields { get; set; }
        #endregion
    }
}
