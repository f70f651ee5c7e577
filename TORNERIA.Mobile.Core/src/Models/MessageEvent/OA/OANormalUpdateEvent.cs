/*
 * Prism pub-sub event with a plain string payload, published and received through the event
 * aggregator.
 */
using Prism.Events;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.OA
{
    /// <summary>
    /// OA页面刷新事件
    /// </summary>
    public class OANormalUpdateEvent : PubSubEvent<string>
    {
        public OANormalUpdateEvent() : base()
        {

        }
    }
}
