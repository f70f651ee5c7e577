// Stands in for Prism (Prism.Mvvm.ViewModelLocator): gives a view its view model, built by the app's container.
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Ioc;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        /// <summary>
        /// True: the view's BindingContext becomes its view model, X.Views.Y.ZPage -> X.ViewModels.Y.ZPageViewModel
        /// in the view's assembly unless registered otherwise. Left unset on a page reached by navigation, the
        /// navigation wires it the same way.
        /// </summary>
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    if ((bool?)newValue == true)
                    {
                        Autowire(bindable);
                    }
                });

        private static readonly Dictionary<Type, Type> Registered = new Dictionary<Type, Type>();

        internal static ContainerExtension Container;

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        internal static void Register(Type viewType, Type viewModelType)
        {
            lock (Registered)
            {
                Registered[viewType] = viewModelType;
            }
        }

        internal static Type ViewModelTypeFor(Type viewType)
        {
            lock (Registered)
            {
                if (Registered.TryGetValue(viewType, out var registered))
                {
                    return registered;
                }
            }
            var name = viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel";
            return viewType.Assembly.GetType(name);
        }

        /// <summary>
        /// Sets the view model on view. Its INavigationService belongs to the view when the view is a page;
        /// for other views (dialogs) it works on whatever page is on top.
        /// </summary>
        internal static void Autowire(BindableObject view)
        {
            var viewModelType = ViewModelTypeFor(view.GetType())
                ?? throw new InvalidOperationException($"No view model found for {view.GetType().FullName}.");
            var container = Container ?? throw new InvalidOperationException("The PrismApplication has not been created yet.");
            view.BindingContext = container.Create(viewModelType, new PageNavigationService(container, view as Page));
        }

        /// <summary>Wires page and the pages it holds when nothing set their view model and one exists by convention.</summary>
        internal static void AutowireIfUnset(Page page)
        {
            if (GetAutowireViewModel(page) == null && !page.IsSet(BindableObject.BindingContextProperty) && ViewModelTypeFor(page.GetType()) != null)
            {
                Autowire(page);
            }
            var children = page is NavigationPage navigationPage ? (IEnumerable<Page>)navigationPage.Navigation.NavigationStack
                : page is TabbedPage tabbedPage ? tabbedPage.Children : Enumerable.Empty<Page>();
            foreach (var child in children.ToList())
            {
                AutowireIfUnset(child);
            }
        }
    }
}
