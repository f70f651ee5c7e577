/*
 * Builds the initial data, the field lists and the screen layout for a group band by walking its
 * items. Row bands placed directly in the group and row bands nested inside list bands are handled
 * the same way. Any other band type is skipped. Data is keyed by each row band's own table name.
 * Row bands that share a table are merged through DicCombineDataHandle.CombineWithDic.
 * GetUILayoutData returns the group caption followed by row models whose margins are offset by the
 * group's own margins.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class GroupBandDataHandle
    {
        /// <summary>
        /// Get字典数据
        /// </summary>
        /// <param name="groupBand">Group band.</param>
        public static Dictionary<string, Dictionary<string, object>> GetInitDataSource(this GroupBand groupBand, IList<ControlSettingModel> controls = null)
        {
            // Outer key is a row band's TableName and the value is that table's merged field
            // dictionary. For a list band, its own TableName is not used; each nested row supplies
            // its own.
            var combineDic = new Dictionary<string, Dictionary<string, object>>();

            foreach (var container in groupBand.Items)
            {
                if (container.BandType == BandType.RowBand)
                {
                    var rowBand = (RowBand)container;
                    // Row bands with no table name give no data here, so their fields appear in no
                    // table entry.
                    if (rowBand.TableName != null)
                    {
                        var dic = rowBand.GetInitDataSource(controls);

                        // A second row band on the same table is merged into the first one's
                        // dictionary instead of replacing it. This way fields spread over several
                        // rows end up in one record.
                        if (combineDic.ContainsKey(rowBand.TableName))
                        {
                            DicCombineDataHandle.CombineWithDic(combineDic[rowBand.TableName], dic);
                        }
                        else
                        {
                            combineDic[rowBand.TableName] = dic;
                        }
                    }

                }
                else if (container.BandType == BandType.ListBand)
                {
                    var listBand = (ListBand)container;
                    foreach (var subContainer in listBand.Rows)
                    {
                        if (subContainer.BandType == BandType.RowBand)
                        {
                            var rowBand = (RowBand)subContainer;
                            if (rowBand.TableName == null)
                            {
                                continue;
                            }
                            var dic = rowBand.GetInitDataSource(controls);
                            if (combineDic.ContainsKey(rowBand.TableName))
                            {
                                DicCombineDataHandle.CombineWithDic(combineDic[rowBand.TableName], dic);
                            }
                            else
                            {
                                combineDic[rowBand.TableName] = dic;
                            }
                        }
                    }

                }
            }

            // RowStatus is written after all merging so that every table entry ends with "A",
            // whatever the row data put under that key.
            foreach (var item in combineDic.Values)
            {
                item["RowStatus"] = "A";
            }


            return combineDic;
        }

        /// <summary>
        /// Only the first item that is a row band or a list band decides the result, and later
        /// items are never looked at. The band's TableName is returned as is, even if null. The
        /// empty string is returned only when no such item exists.
        /// </summary>
        public static string GetTableName(this GroupBand groupBand)
        {
            string tableName = "";
            foreach (var container in groupBand.Items)
            {
                if (container.BandType == BandType.RowBand)
                {
                    var rowBand = (RowBand)container;
                    tableName = rowBand.TableName;
                    break;
                }
                else if (container.BandType == BandType.ListBand)
                {
                    var listBand = (ListBand)container;
                    tableName = listBand.TableName;
                    break;
                }
            }
            return tableName;
        }


        /// <summary>
        /// Names are appended in item order, then row order, and duplicates are kept. Row bands
        /// inside a list band contribute the same way as top-level row bands.
        /// </summary>
        public static List<string> GetFieldNameList(this GroupBand groupBand)
        {
            var fieldNameList = new List<string>();

            foreach (var container in groupBand.Items)
            {
                if (container.BandType == BandType.RowBand)
                {
                    var rowBand = (RowBand)container;
                    fieldNameList.AddRange(rowBand.GetFieldNameList());
                }
                if (container.BandType == BandType.ListBand)
                {
                    var listBand = (ListBand)container;
                    foreach (var subContainer in listBand.Rows)
                    {
                        fieldNameList.AddRange(subContainer.GetFieldNameList());
                    }
                }
            }



            return fieldNameList;
        }

        /// <summary>
        /// All row bands, top-level and nested, are merged into one flat dictionary. This holds
        /// even when they name different tables.
        /// </summary>
        public static Dictionary<string, object> GetFieldNameDic(this GroupBand groupBand)
        {
            var fieldNameDic = new Dictionary<string, object>();

            foreach (var container in groupBand.Items)
            {
                if (container.BandType == BandType.RowBand)
                {
                    var rowBand = (RowBand)container;
                    DicCombineDataHandle.CombineWithDic(fieldNameDic, rowBand.GetFieldNameDic());
                }
                if (container.BandType == BandType.ListBand)
                {
                    var listBand = (ListBand)container;
                    foreach (var subContainer in listBand.Rows)
                    {
                        DicCombineDataHandle.CombineWithDic(fieldNameDic, subContainer.GetFieldNameDic());
                    }
                }
            }



            return fieldNameDic;
        }



        /// <summary>
        /// 得到UI 排版数据
        /// </summary>
        /// <returns>The reshow data source.</returns>
        public static List<object> GetUILayoutData(this GroupBand groupBand,
                                                   Dictionary<string, object> dataSource,
                                                   Dictionary<string, object> disDataSource,
                                                   IList<ControlSettingModel> controls = null,
                                                   List<MobileControltyleFieldModel> controlStyleArray = null)
        {
            // The list mixes types: the caption string, if any, comes first and every later entry
            // is a row model.
            var cArray = new List<object>();

            // An empty or null caption adds nothing, so the first entry is then a row model.
            if (!string.IsNullOrEmpty(groupBand.Caption))
            {
                cArray.Add(groupBand.Caption);
            }

            foreach (var container in groupBand.Items)
            {
                if (container.BandType == BandType.RowBand)
                {
                    var rowBand = (RowBand)container;
                    var rowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                    // A row band whose GetUILayoutData returns null is left out of the layout
                    // entirely.
                    if (rowBandModel != null)
                    {
                        // Margins add up. For example, group Left 10 plus row Left 5 gives the
                        // model Left 15, and Right is computed the same way.
                        rowBandModel.Left = rowBand.Left + groupBand.Left;
                        rowBandModel.Right = rowBand.Right + groupBand.Right;
                        cArray.Add(rowBandModel);
                    }
                }
                else if (container.BandType == BandType.ListBand)
                {
                    var listBand = (ListBand)container;
                    foreach (var subContainer in listBand.Rows)
                    {
                        if (subContainer.BandType == BandType.RowBand)
                        {
                            var rowBand = (RowBand)subContainer;
                            var rowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                            if (rowBandModel != null)
                            {
                                // Nested rows get only the group's margins added; the enclosing
                                // list band's margins are not included.
                                rowBandModel.Left = rowBand.Left + groupBand.Left;
                                rowBandModel.Right = rowBand.Right + groupBand.Right;
                                cArray.Add(rowBandModel);
                            }
                        }
                    }
                }
            }

            return cArray;
        }

    }


}
