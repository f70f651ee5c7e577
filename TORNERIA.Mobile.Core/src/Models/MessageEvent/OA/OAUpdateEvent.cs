/*
 * Prism pub-sub event with an untyped object payload, so subscribers must check its runtime type.
 */
namespace TORNERIA.Mobile.Core.Models.MessageEvent.OA
{
    /// <summary>
    /// OA页面刷新事件(带oasideWithOrderTypeModel参数的，只刷新左侧列表即可)
    /// </summary>
    public class OAUpdateEvent : Prism.Events.PubSubEvent<object>
    {
        public OAUpdateEvent() : base()
        {

        }
    }
}
