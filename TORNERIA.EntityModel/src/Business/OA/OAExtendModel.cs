/*
 * Maps extend records to table T_OAEA with only the shared base fields, and the constructor sets
 * the Extend order type.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAEA")]
    public class OAExtendModel : OABaseModel
    {
        public OAExtendModel()
        {
            OrderType = OAOrderType.Extend;
        }
    }
}
