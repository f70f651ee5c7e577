/*
 * Maps share records to table T_OASH with only the shared base fields, and the constructor sets
 * the Share order type.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OASH")]
    public class OAShareModel : OABaseModel
    {
        public OAShareModel()
        {
            OrderType = OAOrderType.Share;
        }
    }
}
