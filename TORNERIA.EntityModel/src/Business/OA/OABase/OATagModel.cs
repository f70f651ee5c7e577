/*
 * Tag a user attaches to an OA document, keyed on order type, document, user and tag ID.
 */
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.OA;
using System;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    [TableInfo("T_OATG")]
    public class OATagModel
    {
        public string TagName { get; set; } = "";
        /// <summary>
        /// Built from the four key fields; for example, OrderType value 3, DocEntry 100, UserSign 7
        /// and TagID 2 give "3_100_7_2". The setter discards its input, and the key stays out of
        /// JSON and column mapping.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(Ignore = true)]
        public string Key { get { return $"{(int)OrderType}_{DocEntry}_{UserSign}_{TagID}"; } set { } }
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public OAOrderType OrderType { get; set; }
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public long TagID { get; set; }
        public bool ReadTag { get; set; }
        public DateTime CreateDate { get; set; }
        public OATagModel()
        {
            TagName = "";
            // The creation time defaults to the local clock at the moment the object is made.
            CreateDate = DateTime.Now;
        }
    }
}
