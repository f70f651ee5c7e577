/*
 * Wraps an other-field band in an OAOtherBandModel together with a new, empty column model. No
 * data is read from the band.
 */
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class OtherFieldBandDataHandle
    {
        public static OAOtherBandModel GetUILayoutData(this OtherFieldBand otherFieldBand)
        {
            var columnBandModel = new OAColumnBandModel();
            return new OAOtherBandModel
            {
                ColumnBandModel = columnBandModel,

                Container = otherFieldBand
            };
        }
    }
}
