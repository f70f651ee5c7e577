/*
 * Declares a single parameterless Init entry point for implementations.
 */
namespace TORNERIA.Mobile.Core.Interfaces.Config
{
    public interface IInitService
    {
        void Init();
    }
}
