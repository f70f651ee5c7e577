// Stands in for Prism (Prism.Behaviors.PageBehaviorFactory): behaviours put on every page navigation creates.
using Prism.AppModel;
using Prism.Common;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    public interface IPageBehaviorFactory
    {
        void ApplyPageBehaviors(Page page);
    }

    public class PageBehaviorFactory : IPageBehaviorFactory
    {
        public virtual void ApplyPageBehaviors(Page page)
        {
            switch (page)
            {
                case ContentPage contentPage:
                    ApplyContentPageBehaviors(contentPage);
                    break;
                case NavigationPage navigationPage:
                    ApplyNavigationPageBehaviors(navigationPage);
                    break;
                case TabbedPage tabbedPage:
                    ApplyTabbedPageBehaviors(tabbedPage);
                    break;
            }
        }

        protected virtual void ApplyContentPageBehaviors(ContentPage page)
        {
        }

        protected virtual void ApplyTabbedPageBehaviors(TabbedPage page)
        {
        }

        /// <summary>
        /// A page the NavigationPage pops itself (the phone's back button) gets the same calls as
        /// GoBackAsync: OnNavigatedFrom on it, OnNavigatedTo on the page shown again, then Destroy.
        /// </summary>
        protected virtual void ApplyNavigationPageBehaviors(NavigationPage page)
        {
            page.Popped += (sender, e) =>
            {
                if (PageNavigationService.Popping > 0)
                {
                    return;
                }
                var parameters = new NavigationParameters();
                PageLifecycle.NavigatedFrom(e.Page, parameters);
                PageLifecycle.NavigatedTo(page.CurrentPage, parameters);
                PageLifecycle.Destroy(new[] { e.Page });
            };
        }
    }
}
