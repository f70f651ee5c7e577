/*
 * Target linked to an OA document, keyed on order type and document; here OrderType is a string
 * rather than the enum used elsewhere.
 */
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    [TableInfo("T_OARO")]
    public class OATargetModel
    {
        public string TargetName { get; set; } = "";
        public string TargetContent { get; set; } = "";
        /// <summary>
        /// Both key members are kept out of JSON, so clients see only the target fields.
        /// </summary>
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public string OrderType { get; set; }
        [JsonIgnore]
        [ColumnInfo(PrimaryKey = true)]
        public long DocEntry { get; set; }
        public int TargetType { get; set; }
        public long TargetTemplateID { get; set; }
        public long TargetEntry { get; set; }
        public OATargetModel()
        {
            TargetName = "";
            TargetContent = "";
        }
    }
}
