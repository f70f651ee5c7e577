/*
 * Charging request and response shapes: requests list items with a type code, count and message,
 * and ChargeRestReqModel adds the ChargeLogID returned in ChargeOptRespModel.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.ExternalCall
{
    public class ChargeOptRespModel
    {
        public int ChargeLogID { get; set; }
    }
    public class ChargeOptReqModel
    {
        public List<ChargeItemReqModel> Items { get; set; }
    }
    public class ChargeItemReqModel
    {
        public string TypePrjCode { get; set; }
        public int Count { get; set; }
        public string Message { get; set; }
    }
    public class ChargeRestReqModel : ChargeOptReqModel
    {
        public int ChargeLogID { get; set; }
        public dynamic Details { get; set; }
    }
}
