/*
 * Prism pub-sub event that delivers a TabPageNavModel payload from publishers to the event's
 * subscribers.
 */
using Prism.Events;
using TORNERIA.Mobile.Core.Models.Base;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.Main
{
    /// <summary>
    /// tabpage导航，修改角标
    /// </summary>
    public class TabNavInfoEvent : Prism.Events.PubSubEvent<TabPageNavModel>
    {
        public TabNavInfoEvent() : base()
        {

        }
    }
}
