/*
 * Works over a detail-table band made of row bands; every loop casts each row to RowBand, so each
 * row must be one. It builds the initial data of a new detail row, the layout items for one
 * existing row, a footer item, and the field names used by the rows. Each of these is done by
 * delegating to the RowBand methods in row order.
 */
using System;
using System.Collections.Generic;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.EntityModel.Config;
using TORNERIA.Mobile.Core.Models.MobileDesign;

namespace TORNERIA.Mobile.Core.Models.OA
{
   public static class DetailTableRowFieldBandDataHandle
   {
      /// <summary>
      /// New rows get RowStatus "A", whereas the footer totals in ExpressCalModel skip rows marked
      /// "D". The line number is lineNums + 1, so 3 existing lines give 4, and it is set only when
      /// the band names a line-number field.
      /// </summary>
      public static Dictionary<string, object> GetInitDataSource(this DetailTableRowFieldBand detailTableRowFieldBand,
         IList<ControlSettingModel> controls=null,int lineNums=0)
      {
         var rowDic = new Dictionary<string, object>();
         foreach (var rowBand in detailTableRowFieldBand.Rows)
         {
            var rowB = (RowBand)rowBand;
            rowDic.CombineWithDic(rowB.GetInitDataSource(controls));
         }

         if (!string.IsNullOrEmpty(detailTableRowFieldBand.LineNumField))
         {
            rowDic[detailTableRowFieldBand.LineNumField] = lineNums + 1;
         }

         rowDic["RowStatus"] = "A";

         return rowDic;
      }

      public static List<object> GetUILayoutData(this DetailTableRowFieldBand detailTableRowFieldBand, 
         Dictionary<string, object> dataSource,
         Dictionary<string, object> disDataSource,
         IList<ControlSettingModel> controls = null,
         List<MobileControltyleFieldModel> controlStyleArray = null)
      {

         var datalist = new List<object>();
         // The band name, when present, comes first as a plain string, followed by one model per
         // row, so consumers must expect mixed item types.
         if (!String.IsNullOrEmpty(detailTableRowFieldBand.Name))
         {
            datalist.Add(detailTableRowFieldBand.Name);
         }

         //根据数据源取数据
         foreach (var band in detailTableRowFieldBand.Rows)
         {
            var rowBand = (RowBand)band;
            var rowModel = rowBand.GetUILayoutData(dataSource,disDataSource,controls,controlStyleArray,false);
            // Rows without a model are dropped. Horizontal margins are added together, so a row
            // Left of 8 plus a band Left of 4 gives 12.
            if (rowModel!=null)
            {
               rowModel.Left = rowBand.Left + detailTableRowFieldBand.Left;
               rowModel.Right = rowBand.Right + detailTableRowFieldBand.Right;
               datalist.Add(rowModel);
            }
         }

         return datalist;
      }


      /// <summary>
      /// Returns a one-item list holding the footer model, whose DisValue starts unset.
      /// </summary>
      public static List<object> GetFooterLayout(this DetailTableRowFieldBand dBand,bool showAddBtn=false)
      {
         var tableStringDataHandle = new List<object>();
         var footerModel = new FooterExpressModel()
         {
            BandModel = dBand,
            ShowAddBtn = showAddBtn,
         };
         tableStringDataHandle.Add(footerModel);


         return tableStringDataHandle;
      }

      /// <summary>
      /// Concatenates each row's field names in row order, keeping any duplicates.
      /// </summary>
      public static List<string> GetFieldNameList(this DetailTableRowFieldBand dBand)
      {
         var nameList = new List<string>();
         foreach (var band in dBand.Rows)
         {
            var rowBand = (RowBand)band;
            nameList.AddRange(rowBand.GetFieldNameList());
         }
         return nameList;
      }

      /// <summary>
      /// 取明细信息
      /// </summary>
      /// <param name="dBand"></param>
      /// <returns></returns>
      public static Dictionary<string,object> GetFieldNameDic(this DetailTableRowFieldBand dBand)
      {
         // Each row's dictionary is merged in through CombineWithDic, one row at a time in row
         // order.
         var nameList = new Dictionary<string, object>();
         foreach (var band in dBand.Rows)
         {
            var rowBand = (RowBand)band;
            nameList.CombineWithDic(rowBand.GetFieldNameDic());
         }
         return nameList;
      }
   }
}
