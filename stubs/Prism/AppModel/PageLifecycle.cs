// Stands in for Prism (Prism.AppModel): calls the life-cycle interfaces on pages and their view models.
using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.AppModel
{
    internal static class PageLifecycle
    {
        /// <summary>The page and its view model, each once (a child page may share its parent's view model).</summary>
        private static IEnumerable<object> Targets(IEnumerable<Page> pages)
        {
            var seen = new HashSet<object>();
            foreach (var page in pages)
            {
                if (seen.Add(page))
                {
                    yield return page;
                }
                if (page.BindingContext != null && seen.Add(page.BindingContext))
                {
                    yield return page.BindingContext;
                }
            }
        }

        /// <summary>The page and the pages shown inside it (current page of a TabbedPage, and of a NavigationPage unless told not to).</summary>
        private static IEnumerable<Page> Shown(Page page, bool intoNavigationPage = true)
        {
            for (var p = page; p != null; p = (intoNavigationPage ? (p as NavigationPage)?.CurrentPage : null) ?? (p as TabbedPage)?.CurrentPage)
            {
                yield return p;
            }
        }

        /// <summary>The page and every page it holds.</summary>
        internal static IEnumerable<Page> All(Page page)
        {
            yield return page;
            var children = page is NavigationPage navigationPage ? (IEnumerable<Page>)navigationPage.Navigation.NavigationStack
                : page is TabbedPage tabbedPage ? tabbedPage.Children : Enumerable.Empty<Page>();
            foreach (var child in children.ToList().SelectMany(All))
            {
                yield return child;
            }
        }

        internal static void Initialize(Page page, INavigationParameters parameters)
        {
            foreach (var target in Targets(All(page)).OfType<IInitialize>())
            {
                target.Initialize(parameters);
            }
        }

        internal static void NavigatedFrom(Page page, INavigationParameters parameters)
        {
            if (page == null)
            {
                return;
            }
            foreach (var target in Targets(Shown(page)).OfType<INavigatedAware>())
            {
                target.OnNavigatedFrom(parameters);
            }
        }

        internal static void NavigatedTo(Page page, INavigationParameters parameters, bool intoNavigationPage = true)
        {
            if (page == null)
            {
                return;
            }
            foreach (var target in Targets(Shown(page, intoNavigationPage)).OfType<INavigatedAware>())
            {
                target.OnNavigatedTo(parameters);
            }
        }

        internal static void Destroy(IEnumerable<Page> pages)
        {
            foreach (var target in Targets(pages.SelectMany(All)).OfType<IDestructible>())
            {
                target.Destroy();
            }
        }
    }
}
