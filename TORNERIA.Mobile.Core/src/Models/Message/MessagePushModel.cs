/*
 * Push message model that adds nothing to MobilePushExtModel. Its constructor only calls the base
 * constructor.
 */
using TORNERIA.EntityModel.Business.Message;

namespace TORNERIA.Mobile.Core.Models.Message
{
    /// <summary>
    /// 消息推送实体
    /// </summary>
    public class MessagePushModel : MobilePushExtModel
    {
        public MessagePushModel() : base()
        {

        }
    }
}
