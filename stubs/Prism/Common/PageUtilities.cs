// Stands in for Prism (Prism.Common.PageUtilities): finds the page on top, the one the user sees.
using System.Linq;
using Xamarin.Forms;

namespace Prism.Common
{
    public static class PageUtilities
    {
        /// <summary>
        /// The page on screen under mainPage (Application.Current.MainPage): the top modal page if any, then
        /// the current page of a NavigationPage / TabbedPage / CarouselPage and the Detail of a FlyoutPage.
        /// </summary>
        public static Page GetCurrentPage(Page mainPage)
        {
            if (mainPage == null)
            {
                return null;
            }
            var modal = mainPage.Navigation.ModalStack;
            return GetVisiblePage(modal.Count > 0 ? modal.Last() : mainPage);
        }

        internal static Page GetVisiblePage(Page page)
        {
            switch (page)
            {
                case NavigationPage navigationPage when navigationPage.CurrentPage != null:
                    return GetVisiblePage(navigationPage.CurrentPage);
                case TabbedPage tabbedPage when tabbedPage.CurrentPage != null:
                    return GetVisiblePage(tabbedPage.CurrentPage);
                case CarouselPage carouselPage when carouselPage.CurrentPage != null:
                    return GetVisiblePage(carouselPage.CurrentPage);
                case FlyoutPage flyoutPage when flyoutPage.Detail != null:
                    return GetVisiblePage(flyoutPage.Detail);
                default:
                    return page;
            }
        }
    }
}
