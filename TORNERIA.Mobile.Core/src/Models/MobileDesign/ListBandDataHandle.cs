/*
 * Turns a list band template plus a list of data rows into per-row layout models. The band's rows
 * are rendered once for each data dictionary. ColumnFieldList reads the field names back out of
 * the template. CreateWithFieldList builds such a template from plain field names, one
 * single-column row per field.
 */
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class ListBandDataHandle
    {
        /// <summary>
        /// Returns one inner list per data dictionary, in the same order. For each data item, every
        /// row band of the template is rendered against that item, and null results are dropped.
        /// </summary>
        public static List<List<OARowBandModel>> GetUILayoutData(this ListBand listBand, List<Dictionary<string, object>> cArray)
        {
            var reUISource = new List<List<OARowBandModel>>();

            foreach (var item in cArray)
            {
                var temp = new List<OARowBandModel>();
                // The inner list is added even when it stays empty, so outer index i always
                // corresponds to cArray[i].
                reUISource.Add(temp);

                // The loop variable is typed RowBand, so each entry of Rows is cast explicitly.
                foreach (RowBand rowBand in listBand.Rows)
                {
                    var oaRowBand = rowBand.GetUILayoutData(item, null);
                    if (oaRowBand != null)
                    {
                        temp.Add(oaRowBand);
                    }
                }
            }

            return reUISource;
        }



        /// <summary>
        /// Same per-item rendering as GetUILayoutData, but each item is wrapped in an
        /// OAListBandModel. The wrapper carries the item's GetSAPIndex. backInfoWhenDataIsNull is
        /// passed through to every row band, and the three null arguments leave out display data,
        /// controls and styles.
        /// </summary>
        public static List<OAListBandModel> GetUILayoutDataWithListBandModel(this ListBand listBand,
                                                                             List<Dictionary<string, object>> cArray,
                                                                             bool backInfoWhenDataIsNull = false)
        {
            var reUISource = new List<OAListBandModel>();

            foreach (var item in cArray)
            {
                var listBandModel = new OAListBandModel();
                listBandModel.Index = item.GetSAPIndex();

                reUISource.Add(listBandModel);

                foreach (RowBand rowBand in listBand.Rows)
                {
                    var oaRowBand = rowBand.GetUILayoutData(item, null, null, null, backInfoWhenDataIsNull);
                    if (oaRowBand != null)
                    {
                        listBandModel.RowBandModels.Add(oaRowBand);
                    }
                }
            }

            return reUISource;
        }

        /// <summary>
        /// Gathers column field names row by row and column by column. Null or empty names are
        /// skipped and duplicates are kept.
        /// </summary>
        public static List<string> ColumnFieldList(this ListBand listBand)
        {
            var fieldNameArray = new List<string>();

            foreach (var rowBandItem in listBand.Rows)
            {
                foreach (var columnBand in rowBandItem.Columns)
                {
                    if (!string.IsNullOrEmpty(columnBand.FieldName))
                    {
                        fieldNameArray.Add(columnBand.FieldName);
                    }
                }
            }

            return fieldNameArray;
        }

        /// <summary>
        /// For example, ["A","B"] gives a band with two rows, each holding one full-width column
        /// bound to "A" and to "B". Calling ColumnFieldList on the result returns ["A","B"] again,
        /// minus any null or empty names.
        /// </summary>
        public static ListBand CreateWithFieldList(List<string> fieldArray)
        {
            var rowBandsArray = new List<RowBand>();

            foreach (var itemName in fieldArray)
            {
                // An empty caption with label width 0 and Percent 100 lets the value take the
                // whole row with no label.
                var columnBand = new ColumnBand()
                {
                    Caption = "",
                    LableWidth = 0,
                    FieldName = itemName,
                    Percent = 100,
                    ChooseValue = new ChooseValue()
                    {
                        ValueType = ChooseValueType.Normal
                    }
                };

                var rowBand = new RowBand()
                {
                    Columns = new List<ColumnBand>() { columnBand }
                };

                rowBandsArray.Add(rowBand);
            }


            var listBand = new ListBand()
            {
                BandType = BandType.ListBand,
                ShowSearch = true,
                Rows = rowBandsArray
            };


            return listBand;

        }

    }
}
