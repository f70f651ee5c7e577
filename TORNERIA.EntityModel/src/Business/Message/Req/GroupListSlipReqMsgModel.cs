using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Param.ListReq;
using TORNERIA.EntityModel.Business.OA.Read.Req;
using TORNERIA.EntityModel.Enums.OA;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息组列表分片请求模型
    /// </summary>
    public class GroupListSlipReqMsgModel : ListSlipReqModel
	{
        /// <summary>
        /// 数据迄止
        /// </summary>
        public long DataEnd { get; set; }

        /// <summary>
        /// NA - 未知类型  SYS - 系统通知 
        /// </summary>
        public MessageType MessageType { get; set; }

        /// <summary>
        /// 只要 SYS类型
        /// </summary>
        public string BaseType { get; set; }

        /// <summary>
        /// 当MessageType类型为 SYS中
        /// </summary>
        public List<int> WarnCateCodes { get; set; }

        /// <summary>
        /// 我做过的和抄送给我的关系项映射
        /// </summary>
        public List<UnionRelatModel> UnionRelats { get; set; }
        /// <summary>
        /// Filters on how the current user relates to an item, applied with UnionRelats.
        /// </summary>
        public List<OAFilterMeRelatType> MeRelats { get; set; }
        /// <summary>
        /// Status filters for the listed items; an empty or null list adds no status condition only
        /// if the query treats it so.
        /// </summary>
        public List<OAFilterStatusEnum> StatusRelats { get; set; }
    }
}
