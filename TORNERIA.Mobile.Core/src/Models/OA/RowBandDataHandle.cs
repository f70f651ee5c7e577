/*
 * Extension methods on RowBand that every other band handler here builds on. They produce initial
 * values for new data, the row's layout model with per-column styles and hidden columns, a list of
 * field names and a field-to-caption map. GetUILayoutData calls ColumnBandDataHandle's style
 * lookup and column layout for each column. It returns null when every column is hidden, and
 * callers use that null to drop the row.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.MobileDesign;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class RowBandDataHandle
    {
        /// <summary>
        /// 添加保存数据时，string为该表名，object为该表的数据,用于新增数据初始化
        /// </summary>
        /// <returns></returns>
        /// <param name="rowBand"></param>
        public static Dictionary<string, object> GetInitDataSource(this RowBand rowBand, IList<ControlSettingModel> controls = null)
        {

            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            string valueStr = "";

            foreach (var ci in rowBand.Columns)
            {
                // The value is reset for each column so one column's initial value never carries
                // over to the next.
                valueStr = "";
                if (controls != null)
                {
                    foreach (ControlSettingModel single in controls)
                    {
                        // The first setting matching both table and field wins. A null InitValue
                        // stops the search and leaves the empty string.
                        if (single.TableName == rowBand.TableName && single.FieldName == ci.FieldName)
                        {
                            if (single.InitValue == null)
                            {
                                break;
                            }
                            valueStr = single.InitValue.SAPToString();
                            break;
                        }
                    }

                }

                // Dictionary.Add throws ArgumentException if two columns of the row share a
                // FieldName.
                dictionary.Add(ci.FieldName, valueStr);
            }


            return dictionary;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static OARowBandModel GetUILayoutData(this RowBand rowBand, Dictionary<string, object> dataSource, Dictionary<string, object> disDataSource, IList<ControlSettingModel> controls = null, List<MobileControltyleFieldModel> controlStyleArray = null)
        {
            OARowBandModel oARowBandModel = new OARowBandModel() { RowBand = rowBand };
            List<string> strings = new List<string>();
            // The column count is used to detect a row whose columns are all hidden.
            int num = rowBand.Columns.Count;
            foreach (ColumnBand ci in rowBand.Columns)
            {
                //区分控件显示样式
                var columnStyleInfo = ci.GetControlStyleInfo(controlStyleArray);
                if (columnStyleInfo != null)
                {
                    // A column whose style says Visible false is recorded as hidden, but it still
                    // gets a layout model below. Example: with three columns and one hidden,
                    // HiddenFieldList holds one name, and a model is built for every column found
                    // in dataSource.
                    if (columnStyleInfo.Visible == false)
                    {
                        strings.Add(ci.FieldName);
                        if (strings.Count == num)
                        {
                            // The loop ends early only when the last column completes the hidden
                            // count, and the row is then discarded anyway.
                            break;
                        }

                    }
                }
                OAColumnBandModel OAColumnBandModel = ci.GetUILayoutData(dataSource, disDataSource, controls, rowBand.TableName);
                if (columnStyleInfo != null && OAColumnBandModel != null)
                {
                    OAColumnBandModel.ControlStyleModel = columnStyleInfo;
                }
                if (OAColumnBandModel != null)
                {
                    OAColumnBandModel.ColumnBand = ci;
                    oARowBandModel.ColumnModels.Add(OAColumnBandModel);
                }
            }
            // A row with zero columns also returns null here, because 0 equals num.
            if (strings.Count == num)
            {
                return null;
            }
            oARowBandModel.HiddenFieldList = strings;

            return oARowBandModel;
        }



        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<string> GetFieldNameList(
            this RowBand rowBand)
        {
            List<string> list = new List<string>();
            foreach (var ci in rowBand.Columns)
            {
                // Every column's name is added, including null or empty names, unlike
                // ListBandDataHandle.ColumnFieldList.
                list.Add(ci.FieldName);
            }
            return list;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, object> GetFieldNameDic(
            this RowBand rowBand)
        {
            Dictionary<string, object> fileNameDic = new Dictionary<string, object>();
            foreach (var ci in rowBand.Columns)
            {
                // The indexer is used, so a repeated field name keeps the caption of its last
                // column.
                fileNameDic[ci.FieldName] = ci.Caption;
            }

            return fileNameDic;
        }


    }
}
