// Stands in for Prism (Prism.Navigation): the navigation contracts the view models use and implement.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Common;

namespace Prism.Navigation
{
    public interface INavigationService
    {
        /// <summary>
        /// "/A/B" replaces Application.MainPage with A holding B; "A/B" or "A?key=value" pushes onto the
        /// NavigationPage the calling page is in (modally when there is none or useModalNavigation is true).
        /// </summary>
        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true);

        Task<INavigationResult> GoBackAsync(INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true);
    }

    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);
        bool ContainsKey(string key);
        T GetValue<T>(string key);
    }

    public class NavigationParameters : ParametersBase, INavigationParameters
    {
        public NavigationParameters()
        {
        }

        public NavigationParameters(string query) : base(query)
        {
        }
    }

    public interface INavigationResult
    {
        bool Success { get; }
        Exception Exception { get; }
    }

    public class NavigationResult : INavigationResult
    {
        public bool Success { get; set; }
        public Exception Exception { get; set; }
    }

    /// <summary>Called on the new page's view model with the navigation parameters, before it is shown.</summary>
    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);
        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware
    {
    }

    /// <summary>Called when the page leaves the app's page tree for good.</summary>
    public interface IDestructible
    {
        void Destroy();
    }

    public static class INavigationServiceExtensions
    {
        /// <summary>The path from the root to the page this service belongs to, e.g. "/NavigationPage/MainPage".</summary>
        public static string GetNavigationUriPath(this INavigationService navigationService)
        {
            return ((PageNavigationService)navigationService).GetUriPath();
        }
    }
}
