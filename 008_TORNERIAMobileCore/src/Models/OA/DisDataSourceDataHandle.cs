using System.Collections.Generic;
namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class DisDataSourceDataHandle
   {
      public const string KEYSTR = "key";
      public const string VALUESTR = "value";

      /// <summary>
      /// Caches display text per "table_field" as key/value pairs; a null display value is ignored.
      /// </summary>
      public static void InsertCacheData(this Dictionary<string, object> dataSource,string tableName,string fieldName,string postValue,string disValue)
      {
         if (disValue==null)
         {
            return;
         }

         var keyIndex = string.Format("{0}_{1}", tableName, fieldName);
         if (!dataSource.ContainsKey(keyIndex))
         {
            var dicList = new List<Dictionary<string, string>>();
            dataSource[keyIndex] = dicList;
         }
         var dicList2 = dataSource[keyIndex] as List<Dictionary<string, string>>;
         var contains = false;
         
         foreach (var dict2 in dicList2)
         {
            if (dict2.ContainsKey(KEYSTR) && dict2.ContainsKey(VALUESTR))
            {
               var key = dict2[KEYSTR];
               var value = dict2[VALUESTR];

               // An identical pair is kept as is; a same key with new text is removed and re-added
               // at the end.
               if (key==postValue && disValue==value)
               {
                  contains = true;
                  break;

               }
               else if (key==postValue)
               {
                  // Break right after Remove is required, since continuing the foreach over a
                  // modified list would throw.
                  dicList2.Remove(dict2);
                  break;
               }
            }
         }
         if (contains)
         {
            return;
         }

         var dict = new Dictionary<string, string>();
         dict[KEYSTR] = postValue;
         dict[VALUESTR] = disValue;
         dicList2.Add(dict);


      }

      /// <summary>
      /// Returns the first cached display text for the value, or null when the key is absent or the
      /// entry is not the expected list type.
      /// </summary>
      public static string GetDisCache(this Dictionary<string, object> dataSource,string tableName,string fieldName,string postValue)
      {
         string disStr = null;
         var keyIndex = string.Format("{0}_{1}", tableName, fieldName);
         if (dataSource.ContainsKey(keyIndex))
         {
            var dicList2 = dataSource[keyIndex] as List<Dictionary<string, string>>;
            if (dicList2 == null)
            {
               return disStr;
            }
            foreach (var dict2 in dicList2)
            {
               if (dict2.ContainsKey(KEYSTR) && dict2.ContainsKey(VALUESTR) && dict2[KEYSTR]==postValue)
               {
                     disStr = dict2[VALUESTR];
                  break;
               }
            }
         }
         return disStr;
      }

   }
}
