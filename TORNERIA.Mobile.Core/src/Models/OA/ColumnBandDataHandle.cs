/*
 * Derives per-field layout data for a column band. GetControlStyleInfo picks the style entry whose
 * field name matches the band's, ignoring case. GetUILayoutData reads the field's raw value from
 * the row dictionary and attaches the control setting for the same table and field. For
 * database-backed choose values, it also fills the display text from the cache that
 * DisDataSourceDataHandle maintains.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Config;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class ColumnBandDataHandle
   {
      /// <summary>
      /// Returns null for a null or empty style list, or when nothing matches. When several entries
      /// match, the first in list order is returned.
      /// </summary>
      public static MobileControltyleFieldModel GetControlStyleInfo(this ColumnBand columnBand, 
         List<MobileControltyleFieldModel> controlStyleArray=null)
      {
         if (controlStyleArray==null)
         {
            return null;
         }
         if (controlStyleArray.Count==0)
         {
            return null;
         }

         var fieldStyleOfBands = new List<MobileControltyleFieldModel>();
         foreach (var controlStyleField in controlStyleArray)
         {
            if (controlStyleField.FieldName.ToLower() == columnBand.FieldName.ToLower())
            {
               fieldStyleOfBands.Add(controlStyleField);
            }
         }
         if (fieldStyleOfBands.Count > 0)
         {
            return fieldStyleOfBands[0];
         }

         return null;
      }
      public static OAColumnBandModel GetUILayoutData(this ColumnBand columnBand,
         Dictionary<string, object> dataSource,
         Dictionary<string,object> disDataSource,
         IList<ControlSettingModel> controls = null,
         string tableName=null,
         bool backInfoWhenDataIsNull=false
         )
      {
         var uploadValue = "";
         // If the row lacks the field, no model is built unless backInfoWhenDataIsNull asks for
         // one; in that case UploadValue stays "".
         if (!dataSource.ContainsKey(columnBand.FieldName) && !backInfoWhenDataIsNull)
         {
            return null;
         }
         if (dataSource.ContainsKey(columnBand.FieldName))
         {
            uploadValue = dataSource[columnBand.FieldName].SAPToString();
         }

         var columnBandModel = new OAColumnBandModel()
         {
            TableName = tableName,
            FieldName = columnBand.FieldName,

            UploadValue = uploadValue,
         };


         // Control matching compares table and field names exactly, including case, and takes the
         // first match. Without a tableName no control is attached.
         if (controls!=null&&tableName!=null)
         {
            foreach (var control in controls)
            {
               if (control.TableName==tableName && control.FieldName==columnBand.FieldName)
               {
                  columnBandModel.ControlModel = control;
                  break;
               }
            }
         }


         // DisValue is set only when all of these hold: the value is non-empty, the choose value
         // is of type DBValue, a control was matched, a display cache was passed, and the cache
         // holds non-empty text for this value. Otherwise DisValue stays unset.
         if (!string.IsNullOrEmpty(uploadValue))
         {
            if (columnBand.ChooseValue != null && columnBand.ChooseValue.ValueType== ChooseValueType.DBValue )
            {
                  if (columnBandModel.ControlModel!=null && disDataSource!=null)
                  {
                     var disValue = disDataSource.GetDisCache(tableName, columnBand.FieldName, uploadValue);
                     if (!String.IsNullOrEmpty(disValue))
                     {
                        columnBandModel.DisValue = disValue;
                     }
                  }


            }
         }


         return columnBandModel;
      }
   }
}
