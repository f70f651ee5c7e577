// Stands in for Prism (Prism.Ioc): the app's container, handing lifetimes and lookups to Microsoft.Extensions.DependencyInjection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Ioc
{
    /// <summary>
    /// Only Resolve by type is offered here, whereas Prism's IContainerProvider also resolves by
    /// name and with supplied parameters.
    /// </summary>
    public interface IContainerProvider
    {
        T Resolve<T>();
        object Resolve(Type type);
    }

    /// <summary>
    /// This registry has no named registrations and no IsRegistered, both of which Prism's
    /// IContainerRegistry offers.
    /// </summary>
    public interface IContainerRegistry
    {
        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;
        IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom;
        IContainerRegistry RegisterInstance<TInterface>(TInterface instance);

        /// <summary>Makes TView reachable by name (default: its class name) in navigation URIs.</summary>
        IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page;
        IContainerRegistry RegisterForNavigation<TView, TViewModel>(string name = null) where TView : Page;

        /// <summary>Makes TView openable by IDialogService.ShowDialog(name); TViewModel implements IDialogAware.</summary>
        IContainerRegistry RegisterDialog<TView, TViewModel>(string name = null) where TView : View;
    }

    /// <summary>
    /// Registrations may come at any time (modules register after resolving started): the service provider
    /// is rebuilt on the next resolve, and singletons keep the instance they already made.
    /// </summary>
    internal sealed class ContainerExtension : IContainerRegistry, IContainerProvider
    {
        private sealed class SingletonCell
        {
            public object Instance;
        }

        private readonly object _lock = new object();
        private readonly IServiceCollection _services = new ServiceCollection();
        private IServiceProvider _provider;

        internal readonly Dictionary<string, Type> Pages = new Dictionary<string, Type>();
        internal readonly Dictionary<string, Type> Dialogs = new Dictionary<string, Type>();

        private IServiceProvider Provider
        {
            get
            {
                lock (_lock)
                {
                    return _provider ??= _services.BuildServiceProvider();
                }
            }
        }

        private IContainerRegistry Add(ServiceDescriptor descriptor)
        {
            lock (_lock)
            {
                _services.Add(descriptor);
                _provider = null;
            }
            return this;
        }

        internal IContainerRegistry RegisterFactory(Type type, Func<object> factory)
            => Add(ServiceDescriptor.Transient(type, sp => factory()));

        public IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom
            => Add(ServiceDescriptor.Transient(typeof(TFrom), sp => Create(sp, typeof(TTo))));

        public IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom
            => RegisterSingleton(typeof(TFrom), typeof(TTo));

        private IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            var cell = new SingletonCell();
            return Add(ServiceDescriptor.Singleton(from, sp =>
            {
                lock (cell)
                {
                    return cell.Instance ??= Create(sp, to);
                }
            }));
        }

        public IContainerRegistry RegisterInstance<TInterface>(TInterface instance)
            => Add(ServiceDescriptor.Singleton(typeof(TInterface), instance));

        public IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page
        {
            Pages[name ?? typeof(TView).Name] = typeof(TView);
            return this;
        }

        public IContainerRegistry RegisterForNavigation<TView, TViewModel>(string name = null) where TView : Page
        {
            ViewModelLocator.Register(typeof(TView), typeof(TViewModel));
            return RegisterForNavigation<TView>(name);
        }

        /// <summary>
        /// Here TViewModel is not constrained to IDialogAware as it is in Prism, so a view model
        /// without it is accepted at registration.
        /// </summary>
        public IContainerRegistry RegisterDialog<TView, TViewModel>(string name = null) where TView : View
        {
            ViewModelLocator.Register(typeof(TView), typeof(TViewModel));
            Dialogs[name ?? typeof(TView).Name] = typeof(TView);
            return this;
        }

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            var provider = Provider;
            return provider.GetService(type) ?? Create(provider, type);
        }

        /// <summary>
        /// Builds type through its widest public constructor: arguments of a matching type from given,
        /// the rest from the container; unregistered concrete classes are built the same way.
        /// </summary>
        internal object Create(Type type, params object[] given) => Create(Provider, type, given);

        private object Create(IServiceProvider provider, Type type, params object[] given)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                throw new InvalidOperationException($"{type.FullName} is not registered in the container.");
            }
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException($"{type.FullName} has no public constructor.");
            var arguments = constructor.GetParameters().Select(p => Argument(provider, p, given)).ToArray();
            return constructor.Invoke(arguments);
        }

        private object Argument(IServiceProvider provider, ParameterInfo parameter, object[] given)
        {
            var value = given.FirstOrDefault(g => parameter.ParameterType.IsInstanceOfType(g)) ?? provider.GetService(parameter.ParameterType);
            if (value != null)
            {
                return value;
            }
            if (parameter.HasDefaultValue)
            {
                return parameter.DefaultValue;
            }
            return Create(provider, parameter.ParameterType);
        }

        /// <summary>The page registered under name, with the page behaviours applied.</summary>
        internal Page CreatePage(string name)
        {
            if (!Pages.TryGetValue(name, out var type))
            {
                throw new KeyNotFoundException($"No page is registered for navigation under the name '{name}'.");
            }
            // A parameterless constructor is preferred (NavigationPage has one and one taking its root).
            var page = (Page)(type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : Create(type));
            ((Behaviors.IPageBehaviorFactory)Resolve(typeof(Behaviors.IPageBehaviorFactory))).ApplyPageBehaviors(page);
            return page;
        }

        internal string NameOf(Page page) => Pages.FirstOrDefault(p => p.Value == page.GetType()).Key ?? page.GetType().Name;
    }
}
