/*
 * Holds the settings of an asynchronous display-value task (type, value, table, field, row index,
 * upload value, flags and query items) and keeps attachment lists in a string-keyed dictionary.
 * Each attachment list can be stored twice: once under its upload value, and once as a slot in a
 * positional list kept under a "table&&field" key, where the slot number is the row index.
 * AttachmentKey builds the "table&&field&&index" string that the Get and Set methods split back
 * apart, so both sides must use the same format. GetAttachmentList prefers the upload-value entry
 * and falls back to the positional slot. SetAttachmentList writes both entries, and
 * DelAttachmentList removes only the positional slot.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
   /// <summary>
   /// 异步回调处理任务
   /// </summary>
   public class AsyncGetDisvalueModel
   {
      /// <summary>
      /// 处理类型
      /// </summary>
      public AsyncGetDisvalueEnum Type { get; set; }

      /// <summary>
      /// 处理类型对应的值，比如DeptID，比如CurrID
      /// </summary>
      public string TypeValue { get; set; }

      /// <summary>
      /// 处理的FieldName,比如DeptID(取BDept.DeptName)，比如CurrID(取Exch.CurrName)
      /// </summary>
      public string TableName { get; set; }

      /// <summary>
      /// 处理的FieldName
      /// </summary>
      public string FieldName { get; set; }

      /// <summary>
      /// 处理的下标
      /// </summary>
      public int Index { get; set; }

      /// <summary>
      /// 描述，从哪取值
      /// </summary>
      public string UploadValue { get; set; }

      /// <summary>
      /// 是否需要回传
      /// </summary>
      public bool PostValue { get; set; }

      /// <summary>
      /// 是否选择描述
      /// </summary>
      public bool ChooseDesc { get; set; }

      /// <summary>
      /// 取值
      /// </summary>
      public List<QueryParamValueSettingItemModel> QueryList { get; set; }
   }


   /// <summary>
   /// Extension helpers over a dictionary whose values are lists. A positional entry holds one
   /// inner List&lt;object&gt; per row index, and an upload-value entry holds the attachment list
   /// itself.
   /// </summary>
   public static class AttachmentDataHandle
   {
      /// <summary>
      /// Builds the composite key that DividAttachmentKey and TableNameFieldNameIndex split apart
      /// again.
      /// </summary>
      public static string AttachmentKey(string tableName, string fieldName, int index)

      {
         // The index is written in plain decimal. For example, table "BDetail", field "Files" and
         // index 2 give "BDetail&&Files&&2" once the names have passed through SAPToString.
         return $"{tableName.SAPToString()}&&{fieldName.SAPToString()}&&{index:D}";

      }

      /// <summary>
      /// Reverses AttachmentKey. Any key that does not split into exactly three parts yields ("",
      /// "", 0).
      /// </summary>
      public static (string tableName, string fieldName, int index) TableNameFieldNameIndex(string attachmentKey)
      {
         var strings = attachmentKey.Split("&&");
         var tableName = "";
         var fieldName = "";
         var index = 0;
         if (strings.Length == 3)
         {
            tableName = strings[0];
            fieldName = strings[1];
            // A non-numeric third part leaves the index at 0, while the table and field names are
            // still returned.
            try
            {
               index = int.Parse(strings[2]);
            }
            catch (Exception ex)
            {

            }
         }
         return (tableName, fieldName, index);
      }


      /// <summary>
      /// Works like TableNameFieldNameIndex but keeps table and field joined, which gives the
      /// dictionary key of the positional list. For example, "BDetail&amp;&amp;Files&amp;&amp;2"
      /// becomes ("BDetail&amp;&amp;Files", 2), and a malformed key gives ("", 0).
      /// </summary>
      static (string tableFieldStr, int index) DividAttachmentKey(string attachmentKey)
      {
         var strings = attachmentKey.Split("&&");
         var tableFieldStr = "";
         var index = 0;
         if (strings.Length == 3)
         {
            tableFieldStr = strings[0] + "&&" + strings[1];
            try
            {
               index = int.Parse(strings[2]);
            }
            catch (Exception ex)
            {

            }
         }
         return (tableFieldStr, index);
      }

      /// <summary>
      /// Looks up the attachments of one control. A new empty list is returned for a null
      /// dictionary, and also whenever neither the upload-value entry nor the positional slot
      /// supplies a list.
      /// </summary>
      public static List<object> GetAttachmentList(this Dictionary<string, List<object>> attachmentDic, string uploadValue, string attachmentKey)
      {
         if (attachmentDic == null)
         {
            return new List<object>();
         }

         var newUploadValue = uploadValue.SAPToString();

         // The upload-value entry wins when it exists and is not null, so the positional list is
         // only consulted as a fallback.
         if (attachmentDic.ContainsKey(newUploadValue))
         {
            var resultList = attachmentDic[newUploadValue];
            if (resultList != null)
            {
               return resultList;
            }

         }

         // Fallback path: the key is split into its "table&&field" entry and the row index.
         var tableNameFieldIndexModel = DividAttachmentKey(attachmentKey);
         var tableFieldStr = tableNameFieldIndexModel.tableFieldStr;
         var index = tableNameFieldIndexModel.index;


         if (attachmentDic.ContainsKey(tableFieldStr))
         {
            var list = attachmentDic[tableFieldStr];
            if (list == null)
            {
               return new List<object>();
            }
            else
            {
               // An index beyond the list gives an empty list. For example, with two stored slots,
               // index 2 falls through to the final return.
               if (index < list.Count)
               {
                  // Each slot is expected to hold a List<object>, which is what SetAttachmentList
                  // stores there.
                  return (List<object>)list[index];
               }

            }
         }
         return new List<object>();
      }

      /// <summary>
      /// Convenience overload that builds the key with AttachmentKey first.
      /// </summary>
      public static List<object> GetAttachmentList(this Dictionary<string, List<object>> attachmentDic, string uploadValue, string tableName, string fieldName, int index)
      {
         return GetAttachmentList(attachmentDic, uploadValue, AttachmentDataHandle.AttachmentKey(tableName, fieldName, index));
      }

      /// <summary>
      /// Replaces the slot at the key's index in the positional list and pads any gap with empty
      /// lists. It also stores the list under the upload value when one is given. A null dictionary
      /// is ignored.
      /// </summary>
      public static void SetAttachmentList(this Dictionary<string, List<object>> attachmentDic, string uploadValue, string attachmentKey, List<object> list)
      {
         if (attachmentDic == null)
         {
            return;
         }
         var tableNameFieldIndexModel = DividAttachmentKey(attachmentKey);
         var tableFieldStr = tableNameFieldIndexModel.tableFieldStr;
         var index = tableNameFieldIndexModel.index;

         // A new list is built and assigned rather than editing the old one in place, so the old
         // list object itself is left unchanged.
         var resultList = new List<object>();
         var oldList = new List<object>();

         if (attachmentDic.ContainsKey(tableFieldStr))
         {
            oldList = attachmentDic[tableFieldStr];
         }

         // Example: an old list of 1 slot with index 2 gives maxCount 3 and produces [old[0],
         // empty, list]. An old list of 5 slots with index 2 keeps all 5 slots and replaces only
         // slot 2.
         var maxCount = Math.Max(oldList.Count, index + 1);
         for (int i = 0; i < maxCount; i++)
         {
            if (i == index)
            {
               resultList.Add(list);
            }
            else
            {
               if (i < oldList.Count)
               {
                  resultList.Add(oldList[i]);
               }
               else
               {
                  resultList.Add(new List<object>());
               }
            }
         }



         attachmentDic[tableFieldStr] = resultList;

         // A null or empty upload value skips this second entry, leaving only the positional slot.
         if (!String.IsNullOrEmpty(uploadValue))
         {
            attachmentDic[uploadValue] = list;
         }

      }

      /// <summary>
      /// Convenience overload that builds the key with AttachmentKey first.
      /// </summary>
      public static void SetAttachmentList(this Dictionary<string, List<object>> attachmentDic, string uploadValue, string tableName, string fieldName, int index, List<object> list)
      {
         SetAttachmentList(attachmentDic, uploadValue, AttachmentDataHandle.AttachmentKey(tableName, fieldName, index), list);
      }

      /// <summary>
      /// Removes the slot with RemoveAt, so every later slot moves down one index. For example,
      /// removing index 1 from three slots makes old slot 2 the new slot 1. Entries stored under
      /// upload values are not touched.
      /// </summary>
      public static void DelAttachmentList(this Dictionary<string, List<object>> attachmentDic, string tableName, string fieldName, int index)
      {
         if (attachmentDic == null)
         {
            return;
         }
         // Uses the same "table&&field" form that DividAttachmentKey produces for the positional
         // list.
         var key = tableName + "&&" + fieldName;
         if (attachmentDic.ContainsKey(key))
         {
            var list = attachmentDic[key];
            // An index past the end is ignored.
            if (index < list.Count)
            {
               list.RemoveAt(index);
            }

         }
      }





   }
}
