// Stands in for Prism (Prism.Navigation.PageNavigationService): navigation by URI for one page, with the life-cycle calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Prism.AppModel;
using Prism.Common;
using Prism.Ioc;
using Prism.Logging;
using Prism.Mvvm;
using Xamarin.Forms;

namespace Prism.Navigation
{
    /// <summary>
    /// Each page's view model gets one bound to that page; one bound to no page (the application's) works
    /// on the page on top. Order of calls: Initialize on the new page, push, OnNavigatedFrom on the page it
    /// covers, OnNavigatedTo on the new page; going back: OnNavigatedFrom, pop, OnNavigatedTo on the page
    /// shown again, Destroy on the page removed.
    /// </summary>
    internal sealed class PageNavigationService : INavigationService
    {
        private static readonly ConditionalWeakTable<Page, string> Names = new ConditionalWeakTable<Page, string>();

        /// <summary>Above 0 while a navigation service pops pages itself (see PageBehaviorFactory).</summary>
        internal static int Popping;

        private readonly ContainerExtension _container;

        internal PageNavigationService(ContainerExtension container, Page page)
        {
            _container = container;
            Page = page;
        }

        internal Page Page { get; }

        private static Page MainPage => Application.Current.MainPage;

        private static IReadOnlyList<Page> ModalStack => MainPage?.Navigation.ModalStack ?? (IReadOnlyList<Page>)Array.Empty<Page>();

        private static Page Top => ModalStack.Count > 0 ? ModalStack.Last() : MainPage;

        /// <summary>The page navigation starts from: this service's page while it is still shown in the app.</summary>
        private Page Origin()
        {
            if (Page != null)
            {
                var root = Page;
                while (root.Parent is Page parent)
                {
                    root = parent;
                }
                if (root == MainPage || ModalStack.Contains(root))
                {
                    return Page;
                }
            }
            return PageUtilities.GetCurrentPage(MainPage);
        }

        private static NavigationPage NavigationPageOf(Page page)
        {
            for (var element = page?.Parent; element != null; element = element.Parent)
            {
                if (element is NavigationPage navigationPage)
                {
                    return navigationPage;
                }
            }
            return null;
        }

        public async Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true)
        {
            try
            {
                var segments = name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (name.StartsWith("/") || MainPage == null)
                {
                    await NavigateAbsoluteAsync(segments, parameters);
                }
                else
                {
                    var origin = Origin();
                    // Every segment is pushed as a page name here, so a ".." segment reaches
                    // CreatePage as a name. Prism's own service instead reads ".." segments as
                    // pages to remove before pushing the rest.
                    foreach (var segment in segments)
                    {
                        origin = await PushAsync(origin, segment, parameters, useModalNavigation, animated);
                    }
                }
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return new NavigationResult { Exception = NavigationLog.Failed($"NavigateAsync(\"{name}\")", ex) };
            }
        }

        /// <summary>Builds the page of one URI segment ("Name?key=value"), wires its view model and initializes it.</summary>
        private Page CreatePage(string segment, INavigationParameters parameters, out INavigationParameters segmentParameters)
        {
            var at = segment.IndexOf('?');
            var name = at < 0 ? segment : segment.Substring(0, at);
            segmentParameters = new NavigationParameters(at < 0 ? null : segment.Substring(at + 1));
            foreach (var entry in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
            {
                segmentParameters.Add(entry.Key, entry.Value);
            }
            var page = _container.CreatePage(name);
            Names.Add(page, name);
            ViewModelLocator.AutowireIfUnset(page);
            PageLifecycle.Initialize(page, segmentParameters);
            return page;
        }

        private async Task<Page> PushAsync(Page origin, string segment, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            var page = CreatePage(segment, parameters, out var segmentParameters);
            // Here a useModalNavigation of false with no NavigationPage around origin still pushes
            // modally. Prism's service, given false, asks the page's own Navigation for a
            // non-modal PushAsync instead.
            var navigationPage = useModalNavigation == true ? null : origin as NavigationPage ?? NavigationPageOf(origin);
            Page covered;
            if (navigationPage != null)
            {
                covered = navigationPage.CurrentPage;
                await navigationPage.PushAsync(page, animated);
            }
            else
            {
                covered = Top;
                await MainPage.Navigation.PushModalAsync(page, animated);
            }
            PageLifecycle.NavigatedFrom(covered, segmentParameters);
            PageLifecycle.NavigatedTo(page, segmentParameters);
            return page;
        }

        /// <summary>
        /// "/A/B/C": pages after a NavigationPage go into it, others are shown modally over the first page,
        /// which becomes Application.MainPage. The pages shown before are left and destroyed.
        /// </summary>
        private async Task NavigateAbsoluteAsync(string[] segments, INavigationParameters parameters)
        {
            var created = new List<(Page page, INavigationParameters parameters)>();
            var modal = new List<Page>();
            NavigationPage navigationPage = null;
            foreach (var segment in segments)
            {
                var page = CreatePage(segment, parameters, out var segmentParameters);
                if (created.Count > 0)
                {
                    if (navigationPage != null)
                    {
                        await navigationPage.PushAsync(page, false);
                    }
                    else
                    {
                        modal.Add(page);
                    }
                }
                navigationPage = page as NavigationPage ?? navigationPage;
                created.Add((page, segmentParameters));
            }

            var oldPages = new List<Page>();
            if (MainPage != null)
            {
                PageLifecycle.NavigatedFrom(Top, parameters ?? new NavigationParameters());
                oldPages.Add(MainPage);
                oldPages.AddRange(ModalStack);
                Popping++;
                try
                {
                    while (ModalStack.Count > 0)
                    {
                        await MainPage.Navigation.PopModalAsync(false);
                    }
                }
                finally
                {
                    Popping--;
                }
            }
            var root = created[0].page;
            Application.Current.MainPage = root;
            foreach (var page in modal)
            {
                await root.Navigation.PushModalAsync(page, false);
            }
            foreach (var (page, segmentParameters) in created)
            {
                PageLifecycle.NavigatedTo(page, segmentParameters, intoNavigationPage: false);
            }
            PageLifecycle.Destroy(oldPages);
        }

        public async Task<INavigationResult> GoBackAsync(INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true)
        {
            try
            {
                parameters ??= new NavigationParameters();
                var origin = Origin();
                var navigationPage = NavigationPageOf(origin) ?? origin as NavigationPage;
                var canPop = navigationPage != null && navigationPage.Navigation.NavigationStack.Count > 1;
                Page popped;
                Page shown;
                Popping++;
                try
                {
                    if (ModalStack.Count > 0 && (useModalNavigation == true || !canPop))
                    {
                        popped = ModalStack.Last();
                        PageLifecycle.NavigatedFrom(popped, parameters);
                        await MainPage.Navigation.PopModalAsync(animated);
                        shown = Top;
                    }
                    else if (canPop)
                    {
                        popped = navigationPage.CurrentPage;
                        PageLifecycle.NavigatedFrom(popped, parameters);
                        await navigationPage.PopAsync(animated);
                        shown = navigationPage.CurrentPage;
                    }
                    else
                    {
                        return new NavigationResult { Exception = new InvalidOperationException("There is no page to go back to.") };
                    }
                }
                finally
                {
                    Popping--;
                }
                PageLifecycle.NavigatedTo(shown, parameters);
                PageLifecycle.Destroy(new[] { popped });
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return new NavigationResult { Exception = NavigationLog.Failed("GoBackAsync", ex) };
            }
        }

        private string NameOf(Page page) => Names.TryGetValue(page, out var name) ? name : _container.NameOf(page);

        /// <summary>"/NavigationPage/MainPage/NextPage": the pages from the root down to this service's page.</summary>
        internal string GetUriPath()
        {
            var segments = new List<string>();
            var page = Origin();
            while (page != null)
            {
                if (page.Parent is NavigationPage navigationPage)
                {
                    var stack = navigationPage.Navigation.NavigationStack;
                    segments.InsertRange(0, stack.Take(stack.ToList().IndexOf(page) + 1).Select(NameOf));
                    page = navigationPage;
                    continue;
                }
                segments.Insert(0, NameOf(page));
                if (page.Parent is Page parent)
                {
                    page = parent;
                    continue;
                }
                // A modal page follows the page shown under it.
                var index = ModalStack.ToList().IndexOf(page);
                page = index < 0 ? null : index == 0 ? PageUtilities.GetVisiblePage(MainPage) : PageUtilities.GetVisiblePage(ModalStack[index - 1]);
            }
            return "/" + string.Join("/", segments);
        }
    }
}
