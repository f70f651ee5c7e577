/*
 * Creates new master or detail records and lays out a master-detail band. Every master row or
 * detail row is treated as a row band, so an item of any other type raises an
 * InvalidCastException. The init methods merge all rows' initial data into one flat record. They
 * then stamp the configured line-number fields and a RowStatus of "A". GetUILayoutData renders
 * either the master rows or the detail rows with the band's margins added.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.MobileDesign
{
    public static class MasterDetailRowFieldBandDataHandle
    {
        /// <summary>
        /// Get字典数据
        /// </summary>
        /// <param name="masterDetailRowFieldBand">Master detail row field band.</param>
        public static Dictionary<string, object> GetMasterInitDataSource(this MasterDetailRowFieldBand masterDetailRowFieldBand, IList<ControlSettingModel> controls = null, int lineNums = 0)
        {
            var disDic = new Dictionary<string, object>();

            // Unlike GroupBand, row table names are ignored here; every master row's data lands in
            // the same dictionary.
            foreach (var container in masterDetailRowFieldBand.MasterRows)
            {
                var rowBand = (RowBand)container;
                DicCombineDataHandle.CombineWithDic(disDic, rowBand.GetInitDataSource(controls));

            }

            // The line number is written only when a field name is configured. It is set after
            // merging, so it overrides any value for that field coming from the rows.
            if (!string.IsNullOrEmpty(masterDetailRowFieldBand.MasterLineNumField))
            {
                disDic[masterDetailRowFieldBand.MasterLineNumField] = lineNums;
            }

            // Set last so the new record is always marked "A".
            disDic["RowStatus"] = "A";

            return disDic;
        }


        /// <summary>
        /// Get字典数据
        /// </summary>
        /// <param name="masterDetailRowFieldBand">Master detail row field band.</param>
        public static Dictionary<string, object> GetDetailInitDataSource(this MasterDetailRowFieldBand masterDetailRowFieldBand,
                                                                         IList<ControlSettingModel> controls = null,
                                                                         int masterLineNums = 0,
                                                                         int lineNums = 0)
        {
            var disDic = new Dictionary<string, object>();

            foreach (var container in masterDetailRowFieldBand.DetailRows)
            {
                var rowBand = (RowBand)container;
                DicCombineDataHandle.CombineWithDic(disDic, rowBand.GetInitDataSource(controls));

            }

            // ParentLineNumField is written only when DetailLineNumField is also configured. For
            // example, masterLineNums 2 and lineNums 3 give detail line field 3 and parent line
            // field 2.
            if (!string.IsNullOrEmpty(masterDetailRowFieldBand.DetailLineNumField))
            {
                disDic[masterDetailRowFieldBand.DetailLineNumField] = lineNums;

                if (!string.IsNullOrEmpty(masterDetailRowFieldBand.ParentLineNumField))
                {
                    disDic[masterDetailRowFieldBand.ParentLineNumField] = masterLineNums;

                }


            }



            disDic["RowStatus"] = "A";

            return disDic;
        }

        /// <summary>
        /// 得到UI 排版数据
        /// </summary>
        /// <returns>The reshow data source.</returns>
        public static List<object> GetUILayoutData(this MasterDetailRowFieldBand masterDetailRowFieldBand,
                                                   bool isMaster,
                                                   Dictionary<string, object> dataSource,
                                                   Dictionary<string, object> disDataSource,
                                                   IList<ControlSettingModel> controls = null,
                                                   List<MobileControltyleFieldModel> controlStyleArray = null)
        {
            var cArray = new List<object>();

                // isMaster picks the row set. No caption is added here, unlike the group band
                // version, so every entry is a row model.
                foreach (var container in (isMaster == true) ? masterDetailRowFieldBand.MasterRows : masterDetailRowFieldBand.DetailRows)
                {
                    var rowBand = (RowBand)container;
                    var rowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                    if (rowBandModel != null)
                    {
                    // Row margins are offset by the master-detail band's own Left and Right.
                    rowBandModel.Left = rowBand.Left + masterDetailRowFieldBand.Left;
                        rowBandModel.Right = rowBand.Right + masterDetailRowFieldBand.Right;
                        cArray.Add(rowBandModel);
                    }

                }

            
            return cArray;

        }

    }




}
