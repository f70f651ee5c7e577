// Stands in for Prism (Prism.Modularity): modules that register types and start with the application.
using System;
using System.Collections.Generic;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
        void OnInitialized(IContainerProvider containerProvider);
    }

    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>() where T : IModule;
    }

    /// <summary>The modules in the order added; PrismApplication starts them in that order.</summary>
    public class ModuleCatalog : IModuleCatalog
    {
        internal readonly List<Type> Modules = new List<Type>();

        public IModuleCatalog AddModule<T>() where T : IModule
        {
            Modules.Add(typeof(T));
            return this;
        }
    }
}
