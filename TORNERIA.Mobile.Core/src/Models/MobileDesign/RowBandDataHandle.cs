/*
 * Extension methods on RowBand that turn a row layout description into data. They produce an
 * initial field-to-value dictionary, a layout model with per-column style data and a list of
 * hidden fields, and field-name lists or field-to-caption maps. Each method walks rowBand.Columns
 * in order.
 */
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class RowBandDataHandle
    {
        /// <summary>
        /// 获取数据源初始化的数据，可以选择传入自定义控件的初始化值
        /// </summary>
        /// <param name="rowBand"></param>
        /// <param name="controls"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetInitDataSource(this RowBand rowBand, IList<ControlSettingModel> controls = null)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Every column gets a key whose value is "" unless a matching control supplies an
            // initial value. Dictionary.Add throws if two columns share a FieldName.
            foreach (var cb in rowBand.Columns)
            {
                var tmpValue = "";
                if (controls != null)
                {
                    foreach (ControlSettingModel cs in controls)
                    {
                        // The first control that matches both table and field decides the value. A
                        // null InitValue keeps "" and stops the search; otherwise the control's
                        // SAPToString text is used.
                        if (cs.TableName == rowBand.TableName && cs.FieldName == cb.FieldName)
                        {
                            if (cs.InitValue == null)
                            {
                                break;
                            }
                            tmpValue = cs.InitValue.SAPToString();
                            break;
                        }
                    }
                }
                dic.Add(cb.FieldName, tmpValue);
            }
            return dic;
        }

        public static OARowBandModel GetUILayoutData(this RowBand rowBand, Dictionary<string, object> dataSource, Dictionary<string, object> disDataSource,
            IList<ControlSettingModel> controls = null,List<MobileControltyleFieldModel> controlStyleArray = null, bool backInfoWhenDataIsNull = false)
        {
            OARowBandModel oARowBandModel = new OARowBandModel()
            {
                RowBand = rowBand
            };
            List<string> hiddenFieldList = new List<string>();
            // Hidden columns are counted against this total. When every column is hidden the
            // method returns null, and this also happens for a row with no columns, since 0 equals
            // 0.
            int columnCount = rowBand.Columns.Count;
            foreach (var columnBand in rowBand.Columns)
            {
                var value = columnBand;
                var currentControl = value.GetControlStyleInfo(controlStyleArray);
                // A hidden column is only recorded here. Unless it completes the all-hidden count,
                // it still goes through the layout step below and is added to ColumnModels. For
                // columns A, B and C with only B hidden, the result holds three column models and
                // HiddenFieldList ["B"].
                if (currentControl != null  && !currentControl.Visible)
                {
                    hiddenFieldList.Add(value.FieldName);
                    //如果列表内的列头类型都为不显示，那么跳过后续的
                    if (hiddenFieldList.Count == columnCount)
                    {
                        break;
                    }
                }
                
                // The column-level layout call may return null, and then the column is left out of
                // ColumnModels.
                var styleModel = value.GetUILayoutData(dataSource,disDataSource, controls,rowBand.TableName, backInfoWhenDataIsNull:backInfoWhenDataIsNull);
                if(currentControl != null && styleModel != null)
                {
                    styleModel.ControlStyleModel = currentControl;
                }
                if (styleModel != null)
                {
                    styleModel.ColumnBand = columnBand;
                    oARowBandModel.ColumnModels.Add(styleModel);
                }
                
            }

            //如果列表内的列头类型都为不显示，那么这行数据都不显示
            if (hiddenFieldList.Count == columnCount)
            {
                return null;
            }
            oARowBandModel.HiddenFieldList = hiddenFieldList;
            return oARowBandModel;
        }

        /// <summary>
        /// 获取字段名列表
        /// </summary>
        /// <param name="rowBand"></param>
        /// <returns></returns>
        public static List<string> GetFieldNameList(this RowBand rowBand)
        {
            List<string> fieldNameList = new List<string>();
            foreach (var columnBand in rowBand.Columns)
            {
                fieldNameList.Add(columnBand.FieldName);
            }
            return fieldNameList;
        }
        /// <summary>
        /// 获取字段名-列头 数据对字典
        /// </summary>
        /// <param name="rowBand"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetFieldNameDic(this RowBand rowBand)
        {
            Dictionary<string, object> dataDic = new Dictionary<string, object>();
            foreach (var columnBand in rowBand.Columns)
            {
                // The indexer overwrites existing keys, so for repeated field names the last
                // caption wins. GetFieldNameList, by contrast, keeps every occurrence.
                dataDic[columnBand.FieldName] = columnBand.Caption;
            }
            return dataDic;
        }
    }
}
