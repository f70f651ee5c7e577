/*
 * Prism pub-sub event whose payload is an int; publishers and subscribers meet through the event
 * aggregator.
 */
using Prism.Events;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.Config
{
    /// <summary>
    /// 表示当前公司设置发生变化
    /// </summary>
    public class CompanySettingChangedEvent : PubSubEvent<int>
    {
        public CompanySettingChangedEvent()
        {

        }
    }
}
