// Stand-in for Plugin.Permissions: the permission kinds, their answers and the permissions interface.
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Camera,
        Contacts,
        LocationWhenInUse,
        Microphone,
        Photos,
        Storage,
    }

    /// <summary>
    /// Plugin.Permissions also has an Unknown status, which this enum lacks.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
    }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : Plugin.Permissions.BasePermission, new();
        Task<PermissionStatus> RequestPermissionAsync<T>() where T : Plugin.Permissions.BasePermission, new();
    }
}
