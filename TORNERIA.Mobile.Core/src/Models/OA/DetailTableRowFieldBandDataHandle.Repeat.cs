/*
 * Extension methods that turn a detail table's row-field band into seed data for a new line,
 * per-row layout models, a footer entry and field-name lookups. Each method delegates to the
 * RowBand helpers in RowBandDataHandle for every row in Rows. GetInitDataSource merges the initial
 * values of all rows into one flat dictionary, then stamps the line-number field and RowStatus
 * "A". GetUILayoutData keeps only the rows that are not fully hidden.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Base;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.MobileDesign;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class DetailTableRowFieldBandDataHandle
    {
        public static Dictionary<string, object> GetInitDataSource(this DetailTableRowFieldBand detailTableRowFieldBand, IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null,int lineNums = 0)
        {

            Dictionary<string, object> init = new Dictionary<string, object>();

            foreach (var rb in detailTableRowFieldBand.Rows)
            {
                // Every entry in Rows must be a RowBand, or this cast throws InvalidCastException.
                RowBand rowBand = (RowBand)rb;
                // Each row's field-to-initial-value map is merged into one dictionary for the
                // whole line.
                init.CombineWithDic(rowBand.GetInitDataSource(controls));
            }

            if (!string.IsNullOrEmpty(detailTableRowFieldBand.LineNumField))
            {
                // This is written after the merge, so it overrides any initial value the rows gave
                // the same field. A new line gets the lineNums passed in, default 0.
                init[detailTableRowFieldBand.LineNumField] = lineNums;
            }

            //增加初始行状态为"A"
            init[nameof(EntityBase.RowStatus)] = "A";


            return init;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<object> GetUILayoutData(this DetailTableRowFieldBand detailTableRowFieldBand,
            Dictionary<string, object> dataSource, Dictionary<string, object> disDataSource
            , IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null,
            List<MobileControltyleFieldModel> controlStyleArray = null)
        {


            List<object> list = new List<object>();


            var rows = detailTableRowFieldBand.Rows;

            foreach (var rb in rows)
            {
                RowBand rowBand = (RowBand)rb;
                // A row comes back null when every one of its columns is hidden by style, and such
                // rows are left out of the list.
                OARowBandModel oARowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);

                if (oARowBandModel != null)
                {
                    list.Add(oARowBandModel);
                }
                    
            }

            return list;
        }


        /// <summary>
        /// 底部的总计
        /// </summary>
        /// <returns>The footer layout.</returns>
        /// <param name="dBand">D band.</param>
       public static List<object> GetFooterLayout(this DetailTableRowFieldBand dBand)
        {
            List<object> list = new List<object>();

            // The footer is one FooterExpressModel that holds a reference to the whole band,
            // returned in a one-element list.
            var footerModel = new FooterExpressModel() { BandModel = dBand };
            list.Add(footerModel);

            return list;
        }



        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<string> GetFieldNameList(this  TORNERIA.EntityModel.Mobile.Design.DetailTableRowFieldBand dBand)
        {
            List<string> fieldNameList = new List<string>();

            foreach (var row in dBand.Rows)
            {
                // Field names are appended in row order, and a name that appears in several rows
                // is kept each time.
                fieldNameList.AddRange(row.GetFieldNameList());
            }
            return fieldNameList;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string,object> GetFieldNameDic(this TORNERIA.EntityModel.Mobile.Design.DetailTableRowFieldBand dBand)
        {
            Dictionary<string,object> fileNameDic = new Dictionary<string, object>();

            foreach (var row in dBand.Rows)
            {
                // The per-row field-to-caption maps are merged into one dictionary with
                // CombineWithDic.
                fileNameDic.CombineWithDic(row.GetFieldNameDic());
            }
            return fileNameDic;
        }
    }
}
