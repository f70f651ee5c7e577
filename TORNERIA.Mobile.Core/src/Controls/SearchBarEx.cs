/*
 * A search bar with a localized placeholder, a height of 44 and a vertical margin of 8 that also
 * runs SearchCommand whenever the text is cleared.
 */
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class SearchBarEx : SearchBar
    {
        public SearchBarEx()
        {
            Placeholder = AppResource.Search;
            HeightRequest = 44;
            Margin = new Thickness(0, 8, 0, 8);
        }

        protected override void OnTextChanged(string oldValue, string newValue)
        {
            base.OnTextChanged(oldValue, newValue);
            // Clearing the text runs the search command with the empty or null query, without the
            // user submitting.
            if (string.IsNullOrEmpty(newValue))
            {
                SearchCommand?.Execute(newValue);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }
    }
}
