/*
 * Lifetime kinds Transient, Scoped and Singleton, valued 0 to 2, with Transient as 0.
 */
namespace TORNERIA.EntityModel.Config
{
    public enum LifetimeType
    {
        Transient = 0,
        Scoped = 1,
        Singleton = 2
    }
}
