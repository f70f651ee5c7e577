/*
 * Prism pub-sub event that delivers a TIMMessageModel payload from publishers to the event's
 * subscribers.
 */
using Prism.Events;
using TORNERIA.Mobile.Core.Models.Message;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.Message
{
    /// <summary>
    /// OA、聊天内容页面刷新事件
    /// </summary>
    public class TIMMessageEvent : PubSubEvent<TIMMessageModel>
    {
        public TIMMessageEvent() : base()
        {

        }
    }
}
