/*
 * A navigation page whose bar background is red, whether it is created empty or with a root page.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class NavigationPageEx : NavigationPage
    {
        public NavigationPageEx()
        {
            BarBackgroundColor = Color.Red;
        }

        public NavigationPageEx(Page root) : base(root)
        {
            BarBackgroundColor = Color.Red;
        }
    }
}
