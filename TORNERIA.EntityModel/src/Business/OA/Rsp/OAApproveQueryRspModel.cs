using MessagePack;
using Newtonsoft.Json;

namespace TORNERIA.EntityModel.Business.OA.Rsp
{
    /// <summary>
    /// 返回模型不带占用工作量的实体
    /// </summary>
    public class OAApproveQueryRspModel : OAApproveModel
    {
        /// <summary>
        /// 废弃
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public string CurrApproveUser1 { get; set; }
        /// <summary>
        /// 废弃
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public string WfCondDesc1 { get; set; }
    }
}
