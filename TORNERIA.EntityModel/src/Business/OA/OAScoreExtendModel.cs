/*
 * Maps score-extend records to table T_OAEB with the executing user, the score actually granted
 * and a status that reuses the journal status enum.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Integral;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAEB")]
    public class OAScoreExtendModel : OABaseModel
    {
        public OAScoreExtendModel()
        {
            OrderType = OAOrderType.ScoreExtend;
        }

        public int ExecUser { get; set; }

        /// <summary>
        /// Excluded from the column mapping, so only the ExecUser ID is stored in the table.
        /// </summary>
        [ColumnInfo(Ignore = true)]
        public string ExecUserName { get; set; }

        /// <summary>
        /// 实际发放的工分
        /// </summary>
        public short Score { get; set; }

        public OAJournalStatus Status { get; set; }
    }
}
