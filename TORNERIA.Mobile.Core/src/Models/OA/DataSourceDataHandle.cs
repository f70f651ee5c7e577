/*
 * Converts a table-name-to-rows dictionary into a DataSet by a JSON round trip, after passing the
 * contents through ToAllStrContent. A null input gives null.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Config;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class DataSourceDataHandle
   {
      public static System.Data.DataSet ToDataSet(this Dictionary<string, List<Dictionary<string, object>>> dataSource)
      {
         if (dataSource==null)
         {
            return null;
         }
         var json = DataUtils.Helper.JsonHelper.Serialize(Category.ObjectCategory.ToAllStrContent(dataSource));
         return TORNERIA.DataUtils.Helper.JsonHelper.Deserialize<System.Data.DataSet>(json);


      }
   }
}
