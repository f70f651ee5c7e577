// Stands in for Prism (Prism.PrismApplication): the Xamarin.Forms Application that sets up the container, modules and navigation.
using Prism.Behaviors;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Prism.Services.Dialogs;
using Xamarin.Forms;

namespace Prism
{
    /// <summary>Registers the phone's own services (the platform project's part).</summary>
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }

    /// <summary>
    /// Start order: the built-in services, the platform initializer's RegisterTypes, RegisterTypes,
    /// ConfigureModuleCatalog, each module's RegisterTypes then OnInitialized, then OnInitialized.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        protected PrismApplication(IPlatformInitializer platformInitializer = null)
        {
            var container = new ContainerExtension();
            Container = container;
            ViewModelLocator.Container = container;
            container.RegisterInstance<IContainerProvider>(container);
            container.RegisterInstance<IContainerRegistry>(container);
            container.RegisterSingleton<IEventAggregator, EventAggregator>();
            container.RegisterSingleton<IDialogService, DialogService>();
            container.RegisterSingleton<IPageDialogService, PageDialogService>();
            container.RegisterSingleton<IPageBehaviorFactory, PageBehaviorFactory>();
            container.RegisterFactory(typeof(INavigationService), () => new PageNavigationService(container, null));

            platformInitializer?.RegisterTypes(container);
            RegisterTypes(container);

            var moduleCatalog = new ModuleCatalog();
            ConfigureModuleCatalog(moduleCatalog);
            foreach (var moduleType in moduleCatalog.Modules)
            {
                var module = (IModule)container.Resolve(moduleType);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }

            NavigationService = new PageNavigationService(container, null);
            OnInitialized();
        }

        public IContainerProvider Container { get; }

        /// <summary>Navigates from the application: "/NavigationPage/MainPage" sets MainPage.</summary>
        protected INavigationService NavigationService { get; set; }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected abstract void OnInitialized();
    }
}
