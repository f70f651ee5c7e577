/*
 * Extension methods on GroupBand that walk its Items in order. Row items are handled directly, and
 * List items are handled by iterating their rows. Items of any other band type are ignored by
 * every method. The methods build initial data grouped by table, the group's table name,
 * field-name lists, field-to-caption dictionaries and layout models, all through the RowBand
 * helpers in RowBandDataHandle.
 */
using TORNERIA.EntityModel.Mobile.Base;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class GroupBandDataHandle
    {

        /// <summary>
        /// Returns a map from table name to field-to-initial-value dictionary. Example: two rows
        /// with TableName "T1" and one with "T2" give two entries, and the T1 entry holds the
        /// fields of both T1 rows.
        /// </summary>
        public static Dictionary<string, Dictionary<string, object>> GetInitDataSource(
            this TORNERIA.EntityModel.Mobile.Design.GroupBand groupBand, IList< TORNERIA.EntityModel.Config.ControlSettingModel> controls = null)
        {

            Dictionary<string, Dictionary<string, object>> init = new Dictionary<string, Dictionary<string, object>>();

            

            foreach (var c in groupBand.Items)
            {
                if (c.BandType == BandType.Row)
                {
                    RowBand row = (RowBand)c;
                    var d = row.GetInitDataSource(controls);

                    // The first row seen for a table stores its dictionary directly. Later rows of
                    // the same table are merged into that dictionary.
                    if (init.ContainsKey(row.TableName))
                    {
                        init[row.TableName].CombineWithDic(d);
                    }
                    else
                    {
                        init[row.TableName] = d;
                    }
                }
                else if (c.BandType == BandType.List)
                {

                    ListBand listBand = (ListBand)c;

                    // The foreach casts every list row to RowBand. Only rows whose BandType is Row
                    // then contribute.
                    foreach (RowBand row in listBand.Rows)
                    {
                        if (row.BandType == BandType.Row)
                        {
                            RowBand rowBand = (RowBand)row;
                            var d = rowBand.GetInitDataSource(controls);

                            if (init.ContainsKey(rowBand.TableName))
                            {
                                init[rowBand.TableName].CombineWithDic(d);
                            }
                            else
                            {
                                init[rowBand.TableName] = d;
                            }
                        }
                    }
                }

            }

            //增加初始行状态为"A"
            foreach (var item in init.Values)
            {
                // This runs after all rows are merged, so every table's dictionary ends with
                // RowStatus "A" whatever the rows supplied.
                item[nameof(EntityBase.RowStatus)] = "A";
            }

            return init;
        }

        /// <summary>
        /// Returns the table name of the first Row or List item in Items order, or an empty string
        /// when there is no such item. A List item gives the list band's own TableName, not a name
        /// taken from its rows.
        /// </summary>
        public static string GetTableName(
            this TORNERIA.EntityModel.Mobile.Design.GroupBand groupBand)
        {
            // Stays empty when Items contains no Row or List item.
            string TableName = "";

            foreach (var c in groupBand.Items)
            {
                if (c.BandType == BandType.Row)
                {
                    RowBand row = (RowBand)c;


                    TableName = row.TableName;

                    break;
                }
                else if (c.BandType == BandType.List)
                {

                    ListBand listBand = (ListBand)c;
                    TableName = listBand.TableName;
                    break;
                }

            }


            return TableName;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<string> GetFieldNameList(
            this TORNERIA.EntityModel.Mobile.Design.GroupBand groupBand)
        {
            List<string> list = new List<string>();

            foreach (var c in groupBand.Items)
            {
                if (c.BandType == BandType.Row)
                {
                    RowBand row = (RowBand)c;

                    // A row's field names are appended in column order.
                    list.AddRange(row.GetFieldNameList());
                }
                else if (c.BandType == BandType.List)
                {

                    ListBand listBand = (ListBand)c;

                    // Unlike GetInitDataSource and GetUILayoutData, this loop adds every list row
                    // without checking its BandType.
                    foreach (RowBand row in listBand.Rows)
                    {
                        list.AddRange(row.GetFieldNameList());
                    }

                }

            }


            return list;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, object> GetFieldNameDic(
            this TORNERIA.EntityModel.Mobile.Design.GroupBand groupBand)
        {
            Dictionary<string, object> fileNameDic = new Dictionary<string, object>();

            foreach (var c in groupBand.Items)
            {
                if (c.BandType == BandType.Row)
                {
                    RowBand row = (RowBand)c;

                    fileNameDic.CombineWithDic(row.GetFieldNameDic());
                }
                else if (c.BandType == BandType.List)
                {

                    ListBand listBand = (ListBand)c;

                    // As in GetFieldNameList, list rows are merged without a BandType check.
                    foreach (RowBand row in listBand.Rows)
                    {
                        fileNameDic.CombineWithDic(row.GetFieldNameDic());
                    }

                }

            }


            return fileNameDic;
        }

        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<object> GetUILayoutData(
            this TORNERIA.EntityModel.Mobile.Design.GroupBand groupBand, Dictionary<string, object> dataSource,
            Dictionary<string, object> disDataSource, IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null, List<MobileControltyleFieldModel> controlStyleArray = null)
        {
            List<object> list = new List<object>();

            foreach (var c in groupBand.Items)
            {
                if (c.BandType == BandType.Row)
                {
                    OARowBandModel oARowBandModel = ((RowBand)c).GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                    // A row whose columns are all hidden comes back null and is skipped.
                    if (oARowBandModel != null)
                    {
                        list.Add(oARowBandModel);
                    }
                    
                }
                else if (c.BandType == BandType.List)
                {

                    ListBand listBand = (ListBand)c;

                    foreach (RowBand row in listBand.Rows)
                    {
                        // Only rows whose BandType is Row produce layout models here.
                        if (row.BandType == BandType.Row)
                        {
                            RowBand rowBand = (RowBand)row;

                            OARowBandModel oARowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                            if (oARowBandModel != null)
                            {
                                list.Add(oARowBandModel);
                            }
                        }
                    }

                }

            }


            return list;
        }
    }


}
