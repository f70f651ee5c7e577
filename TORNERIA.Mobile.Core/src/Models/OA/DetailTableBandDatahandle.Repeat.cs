/*
 * Wraps a detail-table band in an OAOtherBandModel whose column model carries only the band's
 * table name, with the band itself kept as the Container.
 */
using TORNERIA.EntityModel.Mobile;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class DetailTableBandDatahandle
    {
        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static OAOtherBandModel GetUILayoutData(this TORNERIA.EntityModel.Mobile.Design.DetailTableBand detailTableBand)
        {
            OAColumnBandModel oAColumnBandModel = new OAColumnBandModel() { TableName = detailTableBand.TableName };
            return new OAOtherBandModel() { ColumnBandModel = oAColumnBandModel, Container = detailTableBand };
        }
    }
}
