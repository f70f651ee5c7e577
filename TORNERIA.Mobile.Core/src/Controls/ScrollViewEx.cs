/*
 * Scrolls to the bottom whenever a new non-null collection is assigned to ScrollToEndNotice; the
 * collection only acts as a trigger and is never read.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class ScrollViewEx : ScrollView
    {
        public static readonly BindableProperty ScrollToEndNoticeProperty = BindableProperty
            .Create(nameof(ScrollToEndNotice), typeof(IEnumerable), typeof(ScrollViewEx), default(IEnumerable),
                propertyChanged: ScrollToEndNoticeChanged);

        public IEnumerable ScrollToEndNotice
        {
            get => ((IEnumerable) GetValue(ScrollToEndNoticeProperty));
            set => SetValue(ScrollToEndNoticeProperty, value);
        }

        /// <summary>
        /// The handler runs only when a different value is assigned, so adding items to the same
        /// collection does not scroll.
        /// </summary>
        private static void ScrollToEndNoticeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is null)
            {
                return;
            }

            var _this = (ScrollViewEx) bindable;
            _this.HandleScrollToEnd();
        }

        private async void HandleScrollToEnd()
        {
            // It scrolls only when Content is a StackLayout with at least one child after a 100 ms
            // wait. The last child only serves as that check; the scroll target is the end of
            // Content.
            await Task.Delay(100);
            Element end = null;
            if (Content is StackLayout _conLayout)
            {
                var child = _conLayout.Children;
                if (child.Count>0)
                {
                    end = child[child.Count - 1];
                }
            }

            if (end is null)
            {
                return;
            }

            await ScrollToAsync(Content, ScrollToPosition.End, true);
        }
    }
}
