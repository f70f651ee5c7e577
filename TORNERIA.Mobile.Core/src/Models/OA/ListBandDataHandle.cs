/*
 * Extension and factory methods for list bands. Two of them map each record of a data array to
 * layout models for every row of the band, another lists the band's column field names, and the
 * factory builds a list band from plain field names. The layout methods call
 * RowBandDataHandle.GetUILayoutData with no display source, controls or style list. As a result,
 * no style is attached and no column is treated as hidden.
 */
using TORNERIA.Mobile.Core.Models.MobileDesign;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class ListBandDataHandle
    {
        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<List<OARowBandModel>> GetUILayoutData(
            this TORNERIA.EntityModel.Mobile.Design.ListBand listBand, List<Dictionary<string, object>> cArray)
        {
            // Produces one inner list per record, in record order, and each inner list has one
            // entry per band row.
            List<List<OARowBandModel>> lists = new List<List<OARowBandModel>>();


            foreach (var item in cArray)
            {
                List<OARowBandModel> list = new List<OARowBandModel>();
                lists.Add(list);

                foreach (var rb in listBand.Rows)
                {
                    // With no style list, this returns null only for a row that has no columns.
                    // That null is added to the list as it is.
                    list.Add(rb.GetUILayoutData(item, null));
                }
            }

            return lists;
        }

        public static List<OAListBandModel> GetUILayoutDataWithListBandModel(
            this TORNERIA.EntityModel.Mobile.Design.ListBand listBand, List<Dictionary<string, object>> cArray)
        {
            List<OAListBandModel> lists = new List<OAListBandModel>();


            foreach (var item in cArray)
            {
                OAListBandModel list = new OAListBandModel();
                // The index is read from the record itself through GetSAPIndex, so each list model
                // keeps the record it was built from.
                list.Index = item.GetSAPIndex();
                lists.Add(list);

                foreach (var rb in listBand.Rows)
                {
                    list.RowBandModels.Add(rb.GetUILayoutData(item, null));
                }
            }

            return lists;
        }

        /// <summary>
        /// Field names are collected row by row, then column by column, and null or empty names are
        /// skipped.
        /// </summary>
        public static List<string> ColumnFieldList(this TORNERIA.EntityModel.Mobile.Design.ListBand listBand)
        {
            List<string> fieldArray = new List<string>();

            foreach (var item in listBand.Rows)
            {
                foreach (var i in item.Columns)
                {
                    if (!string.IsNullOrEmpty(i.FieldName))
                    {
                        fieldArray.Add(i.FieldName);
                    }
                }
            }
            return fieldArray;
        }


        /// <summary>
        /// Builds one RowBand per field, each holding a single column: no caption, label width 0,
        /// Percent 100 and a String choose value. The band has search turned on. Example: ["A","B"]
        /// gives a list band with two rows of one column each. No table name is set on the rows.
        /// </summary>
        public static TORNERIA.EntityModel.Mobile.Design.ListBand CreateWithFieldList(List<string> fieldArray)
        {
            List<TORNERIA.EntityModel.Mobile.Design.RowBand> RowList = new List<TORNERIA.EntityModel.Mobile.Design.RowBand>();

            foreach (var item in fieldArray)
            {
                TORNERIA.EntityModel.Mobile.Design.ColumnBand column = new TORNERIA.EntityModel.Mobile.Design.ColumnBand()
                {
                    Caption = "",
                    LableWidth = 0,
                    FieldName = item,
                    Percent = 100,
                    ChooseValue = new TORNERIA.EntityModel.Mobile.Design.ChooseValue()
                    {
                        ValueType = TORNERIA.EntityModel.Mobile.Design.ChooseValueType.String
                    }
                };

                TORNERIA.EntityModel.Mobile.Design.RowBand row = new TORNERIA.EntityModel.Mobile.Design.RowBand()
                {
                    Columns = new List<TORNERIA.EntityModel.Mobile.Design.ColumnBand>() { column
                }
                };

                RowList.Add(row);
            }

            TORNERIA.EntityModel.Mobile.Design.ListBand listBand = new TORNERIA.EntityModel.Mobile.Design.ListBand();
            listBand.BandType = TORNERIA.EntityModel.Mobile.Design.BandType.List;
            listBand.ShowSearch = true;
            listBand.Rows = RowList;


            return listBand;
        }
    }
}
