/*
 * Hands Prism's container provider to EnvironmentService once the module is initialized, so code
 * elsewhere can resolve services.
 */
using Prism.Ioc;
using Prism.Modularity;
using TORNERIA.Mobile.Core.Services;

namespace TORNERIA.Mobile.Core
{
	public partial class CoreModule : IModule
	{
		public void OnInitialized(IContainerProvider containerProvider)
		{
			EnvironmentService.ContainerProvider = containerProvider;
		}
	}
}
