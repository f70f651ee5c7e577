/*
 * Prism pub-sub event whose payload is a single string delivered to its subscribers.
 */
using Prism.Events;

namespace TORNERIA.Mobile.Core.Models.MessageEvent.Config
{
    /// <summary>
    /// 选中了国家地区
    /// </summary>
    public class CountryRegionSelectEvent : PubSubEvent<string>
    {
        public CountryRegionSelectEvent()
        {

        }
    }
}
