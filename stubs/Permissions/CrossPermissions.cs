// Stand-in for Plugin.Permissions: the phone's permission prompts. There is no prompt here; every permission
// is granted.
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new Permissions();
    }

    class Permissions : IPermissions
    {
        public Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new()
            => Task.FromResult(PermissionStatus.Granted);

        public Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new()
            => Task.FromResult(PermissionStatus.Granted);
    }

    /// <summary>
    /// In the library each permission class names platform permissions; here they are only empty
    /// markers.
    /// </summary>
    public abstract class BasePermission { }

    public class CameraPermission : BasePermission { }
    public class ContactsPermission : BasePermission { }
    public class LocationWhenInUsePermission : BasePermission { }
    public class MicrophonePermission : BasePermission { }
    public class PhotosPermission : BasePermission { }
    public class StoragePermission : BasePermission { }
}
