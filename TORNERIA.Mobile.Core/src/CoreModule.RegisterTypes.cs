/*
 * Registers the core services with the Prism container as singletons, so every resolve shares one
 * instance, and maps ViewA to ViewAViewModel for navigation.
 */
using Prism.Ioc;
using TORNERIA.Mobile.Core.Interfaces.Config;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.Mobile.Core.Views;

namespace TORNERIA.Mobile.Core
{
    public partial class CoreModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<ISQLiteService, SQLiteService>();
            containerRegistry.RegisterSingleton<ILoginService, LoginService>();
            containerRegistry.RegisterSingleton<IInitService, InitService>();
            containerRegistry.RegisterForNavigation<ViewA, ViewAViewModel>();
        }
    }
}
