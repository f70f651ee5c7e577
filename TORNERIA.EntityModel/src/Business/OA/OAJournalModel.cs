/*
 * Maps journal entries to table T_OAJO on top of OAScoreBaseModel, adding two extra content
 * fields, and the constructor sets the Journal order type.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OAJO")]
    public class OAJournalModel : OAScoreBaseModel
    {
        public OAJournalModel()
        {
            OrderType = OAOrderType.Journal;
        }

        public string Content2 { get; set; }

        public string Content3 { get; set; }
    }
}
