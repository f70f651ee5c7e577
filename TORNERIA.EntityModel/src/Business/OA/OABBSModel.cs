/*
 * Maps forum posts to table T_OABB, inheriting the shared OA fields from OABaseModel and adding
 * only a title.
 */
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.TypeConvert.Json;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA
{
    /// <summary>
    /// 论坛
    /// </summary>
    [JsonConverter(typeof(SkipConverter))]
    [TableInfo("T_OABB")]
    public class OABBSModel : OABaseModel
    {
        public OABBSModel()
        {
            // Tags each new instance with the forum order type held on the base model.
            OrderType = OAOrderType.BBS;
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
    }
}
