/*
 * Wraps a detail table band into an OAOtherBandModel whose column model carries only the band's
 * table name, with the band itself kept as the container; no row data is read.
 */
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class DetailTableBandDatahandle
   {
      public static OAOtherBandModel GetUILayoutData(this DetailTableBand detailTableBand)
      {
         var columnBandModel = new OAColumnBandModel()
         {
            TableName = detailTableBand.TableName,
         };

         return new OAOtherBandModel()
         {
            ColumnBandModel = columnBandModel,
            Container = detailTableBand,
         };
      }
   }
}
