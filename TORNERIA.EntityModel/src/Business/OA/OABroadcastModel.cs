/*
 * Maps broadcast notices to table T_OABC with a title, a reach option and the chosen companies,
 * which are stored as JSON in the ChooseCompanysText column. The order type is pinned to Broadcast
 * by an override, so callers cannot change it.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.OA
{
    /// <summary>
    /// 广播通知
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OABC")]
    public class OABroadcastModel : OABaseModel
    {
        /// <summary>
        /// Excluded from the column mapping, so this name is never read from or written to the
        /// table.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string CompanyName { get; set; }  //推送-> 发布的范围名

        private List<int> listCompany = new List<int>();

        public OABroadcastModel()
        {
            OrderType = OAOrderType.Broadcast;
        }

        /// <summary>
        /// The getter returns Broadcast whatever was stored.
        /// </summary>
        public override OAOrderType OrderType
        {
            get
            {
                return OAOrderType.Broadcast;
            }
            // Any assigned value is discarded, and the base property is set to Broadcast so the
            // stored value matches the getter.
            set
            {
                base.OrderType = OAOrderType.Broadcast;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 范围
        /// </summary>
        public OpenDegreeOption OpenDegree { get; set; }

        /// <summary>
        /// 选择的公司
        /// </summary>
        [ColumnInfo(Name = "ChooseCompanysText", JsonMap = true)]
        public List<int> ChooseCompanys { get; set; }
    }
}
