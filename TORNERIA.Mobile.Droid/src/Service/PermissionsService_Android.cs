/*
 * Checks one of the app's Permission values and reports the outcome only through the two
 * callbacks. The named permissions go through Plugin.Permissions, which asks the user when the
 * permission is not granted yet. Any other value only checks the raw Android permission in
 * assignType and never prompts.
 */
using System;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using TORNERIA.Mobile.Core.Services.Config;

namespace TORNERIA.Mobile.Droid.Service
{
    public class PermissionsService_Android : IPermissionsService
    {
        /// <summary>
        /// Asks for the permission when it is not granted yet. Permission.Unknown checks the Android
        /// permission named by assignType (for example android.permission.READ_PHONE_STATE).
        /// </summary>
        public async void PermissionAuthentication(Permission permission, Action successCallBack, Action failedAction = null, string assignType = null)
        {
            PermissionStatus status;
            switch (permission)
            {
                case Permission.Camera:
                    status = await CheckAndRequest<CameraPermission>();
                    break;
                case Permission.Contacts:
                    status = await CheckAndRequest<ContactsPermission>();
                    break;
                case Permission.LocationWhenInUse:
                    status = await CheckAndRequest<LocationWhenInUsePermission>();
                    break;
                case Permission.Microphone:
                    status = await CheckAndRequest<MicrophonePermission>();
                    break;
                case Permission.Photos:
                    status = await CheckAndRequest<PhotosPermission>();
                    break;
                case Permission.Storage:
                    status = await CheckAndRequest<StoragePermission>();
                    break;
                default:
                    var mActivity = CurActivityManager.GetInstance().GetCurrentActivity();
                    // Only Granted counts here; anything else is reported as Denied.
                    status = mActivity.CheckSelfPermission(assignType) == Android.Content.PM.Permission.Granted ? PermissionStatus.Granted : PermissionStatus.Denied;
                    break;
            }

            // Any status other than Granted goes to failedAction.
            if (status == PermissionStatus.Granted)
            {
                successCallBack?.Invoke();
            }
            else
            {
                failedAction?.Invoke();
            }
        }

        private static async Task<PermissionStatus> CheckAndRequest<T>() where T : BasePermission, new()
        {
            // Checking first keeps the system prompt away when the permission is already granted.
            // A refused request returns its status and is not asked again here.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync<T>();
            if (status != PermissionStatus.Granted)
            {
                status = await CrossPermissions.Current.RequestPermissionAsync<T>();
            }
            return status;
        }
    }
}
