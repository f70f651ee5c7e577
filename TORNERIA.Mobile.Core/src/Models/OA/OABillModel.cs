/*
 * Exposes the bill itself through CurInfoModel, so a binding can reach the whole object under one
 * property name.
 */
using TORNERIA.EntityModel.Business.OA.OABase;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OABillModel : OABaseModel
    {
        public OABillModel CurInfoModel { get { return this; } }
    }
}
