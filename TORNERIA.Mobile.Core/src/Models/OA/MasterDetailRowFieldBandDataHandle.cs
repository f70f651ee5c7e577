/*
 * Extension methods on MasterDetailRowFieldBand that build seed data for new master and detail
 * lines, and layout models for either row set. Both init methods merge the initial values of every
 * row in their row list, then stamp the line-number fields and RowStatus "A". The detail version
 * also writes masterLineNums into ParentLineNumField. GetUILayoutData chooses MasterRows or
 * DetailRows through isMaster.
 */
using TORNERIA.EntityModel.Mobile.Base;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public static class MasterDetailRowFieldBandDataHandle
    {
        public static Dictionary<string, object> GetMasterInitDataSource(this TORNERIA.EntityModel.Mobile.Design.MasterDetailRowFieldBand masterDetailRowFieldBand,
           IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null, int lineNums = 0)
        {


            Dictionary<string, object> init = new Dictionary<string, object>();

            foreach (var rb in masterDetailRowFieldBand.MasterRows)
            {
                RowBand rowBand = (RowBand)rb;
                init.CombineWithDic(rowBand.GetInitDataSource(controls));
            }

            if (!string.IsNullOrEmpty(masterDetailRowFieldBand.MasterLineNumField))
            {
                // This is written after the merge, so it overrides any initial value the master
                // rows gave the same field.
                init[masterDetailRowFieldBand.MasterLineNumField] = lineNums;
            }

            

            //增加初始行状态为"A"
            init[nameof(EntityBase.RowStatus)] = "A";


            return init;
        }


        public static Dictionary<string, object> GetDetailInitDataSource(this TORNERIA.EntityModel.Mobile.Design.MasterDetailRowFieldBand masterDetailRowFieldBand,
          IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null, int masterLineNums = 0, int lineNums = 0)
        {

            Dictionary<string, object> init = new Dictionary<string, object>();

            foreach (var rb in masterDetailRowFieldBand.DetailRows)
            {
                RowBand rowBand = (RowBand)rb;
                init.CombineWithDic(rowBand.GetInitDataSource(controls));
            }

            // ParentLineNumField is written only when DetailLineNumField is also set. Example:
            // with DetailLineNumField "LineNo" and ParentLineNumField empty, only LineNo receives
            // lineNums. With DetailLineNumField empty, neither field is written.
            if (!string.IsNullOrEmpty(masterDetailRowFieldBand.DetailLineNumField))
            {
                init[masterDetailRowFieldBand.DetailLineNumField] = lineNums;

                if (!string.IsNullOrEmpty(masterDetailRowFieldBand.ParentLineNumField))
                {
                    init[masterDetailRowFieldBand.ParentLineNumField] = masterLineNums;
                }
            }

            //增加初始行状态为"A"
            init[nameof(EntityBase.RowStatus)] = "A";

            return init;
        }


        /// <summary>
        /// 取界面的Band数据
        /// </summary>
        /// <returns></returns>
        public static List<object> GetUILayoutData(this TORNERIA.EntityModel.Mobile.Design.MasterDetailRowFieldBand masterDetailRowFieldBand, bool isMaster,
            Dictionary<string, object> dataSource, Dictionary<string, object> disDataSource,
            IList<TORNERIA.EntityModel.Config.ControlSettingModel> controls = null,
            List<MobileControltyleFieldModel> controlStyleArray = null)
        {
            List<object> list = new List<object>();


            // isMaster true lays out MasterRows, and false lays out DetailRows.
            var rows = isMaster ? masterDetailRowFieldBand.MasterRows : masterDetailRowFieldBand.DetailRows;

            foreach (var rb in rows)
            {
                RowBand rowBand = (RowBand)rb;

                OARowBandModel oARowBandModel = rowBand.GetUILayoutData(dataSource, disDataSource, controls, controlStyleArray);
                // Rows whose columns are all hidden come back null and are left out.
                if (oARowBandModel != null)
                {
                    list.Add(oARowBandModel);
                }
                    
            }

            return list;
        }
    }
}
