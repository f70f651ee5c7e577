/*
 * Maps to-do items to table T_OATD with an importance flag and a status.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OATD")]
    public class OATodoModel : OABaseModel
    {
        public OATodoModel()
        {
            OrderType = OAOrderType.Todo;
            // A new to-do starts as NotCompleted, so it counts as open until its status is
            // changed.
            Status = OATodoStatus.NotCompleted;
        }

        public bool Important { get; set; }

        public OATodoStatus Status { get; set; }
    }
}
