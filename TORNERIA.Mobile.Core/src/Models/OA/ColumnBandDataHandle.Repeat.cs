/*
 * Extension methods on ColumnBand that resolve a column's display style and build its per-column
 * layout model. GetControlStyleInfo finds the style entry for the column's field. GetUILayoutData
 * reads the column's raw value from the data source and wraps it with the table and field name. It
 * also attaches the control setting for that table and field. RowBandDataHandle.GetUILayoutData
 * calls both methods for each column of a row.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class ColumnBandDataHandle
    {
        /// <summary>
        /// Returns null when the list is null or empty, or when no entry matches. Both names are
        /// lowercased before comparing, so "Qty" matches "QTY". Every match is collected but only
        /// the first is returned, so list order decides between duplicate entries.
        /// </summary>
        public static MobileControltyleFieldModel GetControlStyleInfo(this ColumnBand columnBand, List<MobileControltyleFieldModel> controlStyleArray = null)
        {

            //取控件样式

            if (controlStyleArray == null)
            {
                return null;
            }


            if (controlStyleArray.Count == 0)
            {
                return null;
            }

            List<MobileControltyleFieldModel> styleArray = new System.Collections.Generic.List<MobileControltyleFieldModel>();

            foreach (var item in controlStyleArray)
            {
                if (item.FieldName.ToLower() == columnBand.FieldName.ToLower())
                {
                    styleArray.Add(item);
                }
            }

            if (styleArray.Count > 0)
            {
                return styleArray[0];
            }



            return null;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static OAColumnBandModel GetUILayoutData(this ColumnBand columnBand, Dictionary<string, object> dataSource, Dictionary<string, object> disDataSource, IList<ControlSettingModel> controls = null,string tableName = null)
        {
            // A field missing from dataSource yields null, and RowBandDataHandle.GetUILayoutData
            // then leaves this column out of the row.
            if (!dataSource.ContainsKey(columnBand.FieldName))
            {
                return null;
            }

            // The raw value is converted with SAPToString and kept as the value to upload.
            string value = dataSource[columnBand.FieldName].SAPToString();


            OAColumnBandModel oAColumnBandModel = new OAColumnBandModel()
            {
                TableName = tableName,
                FieldName = columnBand.FieldName,
                UploadValue = value,
            };


            // A control setting is attached only when both controls and a table name are given.
            // Table and field names must match exactly, case included, and the first match wins.
            if (controls != null && tableName != null)
            {
                foreach (ControlSettingModel single in controls)
                {
                    if (single.TableName == tableName && single.FieldName == columnBand.FieldName)
                    {
                        oAColumnBandModel.ControlModel = single;
                        break;
                    }
                }

            }



            return oAColumnBandModel;
        }
    }
}
