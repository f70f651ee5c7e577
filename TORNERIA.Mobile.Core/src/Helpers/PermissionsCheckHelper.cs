/*
 * Runs an action only after a runtime permission is confirmed. On Android, the check goes to an
 * IPermissionsService resolved from EnvironmentService.ContainerProvider, and nothing happens if
 * no provider is set. On other platforms Plugin.Permissions reads the status. A refusal shows a
 * message that points to system settings and runs the failure callback. A grant runs the action.
 * Any other status triggers a request first.
 */
using System;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Prism.Ioc;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Helpers
{
    public class PermissionsCheckHelper
    {
        public static void PhotosPermissionCheck(Action action,Action failedAction = null)
        {
            // On Android this hands off to the storage check and passes only the action.
            if (Device.RuntimePlatform == "Android")
            {
                //Android 把照片访问权限分到了存储权限
                PermissionsCheckHelper.StoragePermissionCheck(action);
                return;
            }
            PermissionChecking<PhotosPermission>(Permission.Photos,"请在系统设置中开启访问照片的权限", action);
        }

        /// <summary>
        /// There is no Plugin.Permissions type for this check, so Permission.Unknown is passed
        /// together with the raw Android permission name. Nothing happens if the container provider
        /// is not set.
        /// </summary>
        public static void PhoneStatusCheck(Action action,Action failedAction = null)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                EnvironmentService.ContainerProvider.Resolve<IPermissionsService>().
                    PermissionAuthentication(
                    Permission.Unknown,
                    action,
                    ()=> {
                        AlertHelper.ShowAlert("请在系统设置中开启访问手机状态的权限");
                    }
                    , $"android.permission.READ_PHONE_STATE");
            }
        }


        public static void CameraPermissionCheck(Action action)
        {
            PermissionChecking<CameraPermission>(Permission.Camera, "请在系统设置中开启访问相机的权限", action);
        }

        public static void LocationWhenInUsePermissionCheck(Action action)
        {
            PermissionChecking<LocationWhenInUsePermission>(Permission.LocationWhenInUse, "请在系统设置中开启访问位置的权限", action);
        }

        public static void ContactsPermissionCheck(Action action)
        {
            PermissionChecking<ContactsPermission>(Permission.Contacts, "请在系统设置中开启访问通讯录的权限", action);
        }

        public static void StoragePermissionCheck(Action action, Action failedAction = null)
        {
            PermissionChecking<StoragePermission>(Permission.Storage, "请在系统设置中开启存储的权限", action, failedAction);
        }

        public static void MicrophonePermissionCheck(Action action)
        {
            PermissionChecking<MicrophonePermission>(Permission.Microphone, "请在系统设置中开启使用麦克风的权限", action);
        }

        /// <summary>
        /// Because the method is async void, the helpers return before the check finishes, and the
        /// action may run later from a callback.
        /// </summary>
        static async void PermissionChecking<T>(Permission permission,string msg,Action action, Action failedAction = null)
                where T : BasePermission, new()
        {
            if (Device.RuntimePlatform == "Android")
            {
                if (EnvironmentService.ContainerProvider != null)
                {
                    EnvironmentService.ContainerProvider.Resolve<IPermissionsService>().
                        PermissionAuthentication(
                            permission, 
                            action,
                            ()=> {
                                AlertHelper.ShowAlert(msg);
                                if (failedAction != null)
                                {
                                    failedAction();
                                }
                            });
                }

                // Returning here keeps Android from also running the Plugin.Permissions path
                // below, even when no provider was found.
                return;
            }

            var status = await CrossPermissions.Current.CheckPermissionStatusAsync<T>();

            // These statuses are taken as settled refusals, so the user is sent to settings rather
            // than prompted again.
            if (status == PermissionStatus.Denied || status == PermissionStatus.Restricted || status == PermissionStatus.Disabled)
            {
                AlertHelper.ShowAlert(msg);
                if (failedAction != null)
                {
                    failedAction();
                }
            }
            else
            {
                if (status == PermissionStatus.Granted)
                {
                    action?.Invoke();
                }
                else
                {
                    // A request is made only for the remaining statuses, such as Unknown. If it is
                    // not granted, no message is shown and neither callback runs.
                    var resultStatus = await CrossPermissions.Current.RequestPermissionAsync<T>();
                    if (resultStatus == PermissionStatus.Granted)
                    {
                        //麦克风不要在这里重新调用，交给VM进行判断然后执行
                        if (permission == Permission.Microphone)
                        {
                            return;
                        }
                        // For every permission except the microphone, the action runs right after
                        // the user grants the request.
                        action?.Invoke();
                    }
                }
            }
        }
    }
}
