using System;
using Newtonsoft.Json;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.OA.OABase
{
    /// <summary>
    /// OA点赞 拓展表：T_OAAY
    /// </summary>
    [Obsolete]
    public class OAPraiseExtModel
    {
        /// <summary>
        /// 无惨构造函数
        /// </summary>
        public OAPraiseExtModel()
        {
            // Starts empty so the title is never null when serialized. OrderType and DocEntry are
            // kept out of JSON.
            DocContent = "";
        }
        /// <summary>
        /// 获取单据类型，用于CreateOAPraiseEx删除
        /// </summary>
        [JsonIgnore]
        public OAOrderType OrderType { get; set; }

        /// <summary>
        /// 获取单据编号，用于CreateOAPraiseEx删除
        /// </summary>
        [JsonIgnore]
        public long DocEntry { get; set; }
        /// <summary>
        /// 点赞人
        /// </summary>
        public int UserSign { get; set; }

        /// <summary>
        /// 单据标题
        /// </summary>
        public string DocContent { get; set; }
    }
}
