using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.EntityModel.Param.ListReq;

namespace TORNERIA.EntityModel.Business.Message.Req
{
    /// <summary>
    /// SYS级分片消息标题请求模型
    /// </summary>
    public class TitleListSlipReqMsgModel : ListSlipReqModel
    { 
        /// <summary>
        /// 数据迄止
        /// </summary>
        public long DataEnd { get; set; }
    }
}
