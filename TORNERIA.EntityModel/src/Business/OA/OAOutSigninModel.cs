/*
 * Maps sign-in records to table T_OAOS with only the shared base fields, and the constructor tags
 * each instance with the SignIn order type.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAOS")]
    public class OAOutSigninModel : OABaseModel
    {
        public OAOutSigninModel()
        {
            OrderType = OAOrderType.SignIn;
        }
    }
}
