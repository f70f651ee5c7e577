using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Enums.Message;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Rsp
{
    /// <summary>
    /// 消息项仓模型
    /// </summary>
    public class ItemRspMsgModel : ItemDBMsgModel
	{
        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymous { get; set; }
        
        /// <summary>
        /// 发送者
        /// </summary>
        public long Sender { get { return UserSign; } }

        /// <summary>
        /// 发送者名称
        /// </summary>
        public string SenderName { get { return UserName; } }
        
		/// <summary>
		/// 用户名称
		/// </summary>
		public string  UserName { get; set; } = "";

		/// <summary>
		/// 读消息数据域
		/// </summary>
		public List<ItemReadDBMsgModel> Reads { get; set; }

		/// <summary>
		///   视图单据状态名称  O - 待解决 I - 处理中 R- 回复 V - 已关闭
		/// </summary>
		public string ViewDocStatusName { get; set; } = "";
    }
}
