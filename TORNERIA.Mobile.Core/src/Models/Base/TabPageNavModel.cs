/*
 * Message on the tab navigation event. It is either a navigation request or, when IsBadgeNum is
 * true, a badge update with BadgeNumIndex and string text in TransParams.
 */
using System;

namespace TORNERIA.Mobile.Core.Models.Base
{
    public class TabPageNavModel
    {
        public string PageName { get; set; }
        public object TransParams { get; set; }

        public bool IsBadgeNum { get; set; }

        public int BadgeNumIndex { get; set; }

        public bool UseModalNavigation { get; set; }

        public Action<object> CallBack { get; set; }
    }
}
