/*
 * Customizes Prism's page behaviors so content pages keep their content inside the iOS safe area
 * and tabbed pages show their tab bar at the top on Android.
 */
using Prism.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace TORNERIA.Mobile.Behaviors
{
    public class CustomPageBehaviorFactory : PageBehaviorFactory
    {
        protected override void ApplyContentPageBehaviors(ContentPage page)
        {
            // The base call keeps Prism's default behaviors, so the platform settings are added on
            // top of them rather than replacing them.
            base.ApplyContentPageBehaviors(page);

            page.On<iOS>().SetUseSafeArea(true);
        }

        protected override void ApplyTabbedPageBehaviors(Xamarin.Forms.TabbedPage page)
        {
            base.ApplyTabbedPageBehaviors(page);

            page.On<Android>().SetToolbarPlacement(ToolbarPlacement.Top);
        }
    }
}
