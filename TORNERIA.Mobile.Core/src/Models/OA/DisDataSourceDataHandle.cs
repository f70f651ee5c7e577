/*
 * Keeps a display-text cache inside a general dictionary. Each "table_field" key holds a list of
 * two-entry dictionaries, with "key" mapping to the posted value and "value" to its display text.
 * InsertCacheData adds or refreshes a pair, and GetDisCache reads it back; ColumnBandDataHandle
 * uses the latter to fill DisValue.
 */
using System.Collections.Generic;
namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class DisDataSourceDataHandle
   {
      public const string KEYSTR = "key";
      public const string VALUESTR = "value";

      /// <summary>
      /// A null display text is ignored. The scan looks only at the first pair with the same posted
      /// value. If that pair is identical, nothing changes; if its text differs, the pair is
      /// removed and the new one is appended at the end. For example, {"1","A"} followed by an
      /// insert of ("1","B") leaves {"1","B"}. The loop breaks right after Remove, so the list is
      /// never enumerated after it changes.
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
         var pairList = dataSource[keyIndex] as List<Dictionary<string, string>>;
         var contains = false;
         
         foreach (var pair in pairList)
         {
            if (pair.ContainsKey(KEYSTR) && pair.ContainsKey(VALUESTR))
            {
               var key = pair[KEYSTR];
               var value = pair[VALUESTR];

               if (key==postValue && disValue==value)
               {
                  contains = true;
                  break;

               }
               else if (key==postValue)
               {
                  pairList.Remove(pair);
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
         pairList.Add(dict);


      }

      /// <summary>
      /// Returns the text of the first pair whose posted value matches. It returns null when the
      /// key is missing, when the key does not hold a list of that type, or when no pair matches.
      /// </summary>
      public static string GetDisCache(this Dictionary<string, object> dataSource,string tableName,string fieldName,string postValue)
      {
         string disStr = null;
         var keyIndex = string.Format("{0}_{1}", tableName, fieldName);
         if (dataSource.ContainsKey(keyIndex))
         {
            var pairList = dataSource[keyIndex] as List<Dictionary<string, string>>;
            if (pairList == null)
            {
               return disStr;
            }
            foreach (var pair in pairList)
            {
               if (pair.ContainsKey(KEYSTR) && pair.ContainsKey(VALUESTR) && pair[KEYSTR]==postValue)
               {
                     disStr = pair[VALUESTR];
                  break;
               }
            }
         }
         return disStr;
      }

   }
}
