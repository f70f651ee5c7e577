using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// 消息项列表分片请求模型
    /// </summary>
    public class ItemListSlipReqModel : ListSlipReqModel
    {
        /// <summary>
        /// 群ID
        /// </summary>
        public long GroupID { get; set; }

        /// <summary>
        /// 数据迄止
        /// </summary>
        public long DataEnd { get; set; }
    }
}
