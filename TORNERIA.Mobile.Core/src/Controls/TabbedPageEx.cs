/*
 * Extends TabbedPage with a two-way bindable dictionary from integer keys to strings, and with an
 * event that carries a page. The event fires only when NoticeToChangedEvent is called.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Controls
{
    public class TabbedPageEx : TabbedPage
    {
        public static readonly BindableProperty BadgeShowDicProperty =
            BindableProperty.Create(
                propertyName: nameof(BadgeShowDic),
                returnType: typeof(Dictionary<int, string>),
                declaringType: typeof(TabbedPageEx),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: BadgeInfoChanged
                );

        public event EventHandler<TabPageEventArgs> TabPageChangedEvent;

        public Dictionary<int,string> BadgeShowDic
        {
            get => (Dictionary<int, string>)GetValue(BadgeShowDicProperty);
            set => SetValue(BadgeShowDicProperty, value);
        }

        private static void BadgeInfoChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null) return;
            var tabbedPage = (TabbedPageEx)bindable;
            
        }

        /// <summary>
        /// Raises TabPageChangedEvent with the given page wrapped in TabPageEventArgs; with no
        /// subscribers nothing happens.
        /// </summary>
        public void NoticeToChangedEvent(Page pageName)
        {
            TabPageChangedEvent?.Invoke(this,new TabPageEventArgs(pageName));
        }
    }

    /// <summary>
    /// Carries the page passed to NoticeToChangedEvent; PageName holds a Page object, not a name
    /// string.
    /// </summary>
    public class TabPageEventArgs : EventArgs
    {
        public Page PageName { get; set; }
        public TabPageEventArgs(Page mess)
        {
            PageName = mess;
        }
    }
}
