/*
 * Wraps a query band in an OAOtherBandModel whose column model is empty, with the band kept as the
 * Container.
 */
using TORNERIA.EntityModel.Mobile;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class QueryBandDataHandle
    {
        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static OAOtherBandModel GetUILayoutData(this TORNERIA.EntityModel.Mobile.Design.QueryBand queryBand)
        {
            OAColumnBandModel oAColumnBandModel = new OAColumnBandModel();
            return new OAOtherBandModel() { ColumnBandModel = oAColumnBandModel, Container = queryBand };
        }
    }
}
