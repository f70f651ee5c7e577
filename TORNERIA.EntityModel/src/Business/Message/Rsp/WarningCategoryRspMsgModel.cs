using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.Rsp
{
    /// <summary>
    /// 预警分类返回结果仓模型
    /// </summary>
    public class WarningCategoryRspMsgModel
    {
        /// <summary>
        /// 编码，不同编码分组列表
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Cnt { get; set; }

        /// <summary>
        /// 通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { get; set; }
    }
}
