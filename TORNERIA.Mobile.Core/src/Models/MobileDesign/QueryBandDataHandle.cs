/*
 * Wraps a query band in an OAOtherBandModel together with a new, empty column model. It mirrors
 * OtherFieldBandDataHandle and reads nothing from the band.
 */
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class QueryBandDataHandle
    {
        public static OAOtherBandModel GetUILayoutData(this TORNERIA.EntityModel.Mobile.Design.QueryBand queryBand)
        {
            var columnBandModel = new OAColumnBandModel();
            return new OAOtherBandModel
            {
                ColumnBandModel = columnBandModel,

                Container = queryBand
            };
        }
    }
}
