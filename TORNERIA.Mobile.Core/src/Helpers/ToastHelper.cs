/*
 * Static wrappers for user feedback. Each toast and loading call resolves IToastService from
 * EnvironmentService.ContainerProvider at call time and does nothing if the container is not yet
 * set. The success, warning, error and plain message variants all call ShowToast with the same
 * flag, and the error variant also shortens long text. ConfirmAsync uses Acr.UserDialogs directly
 * instead of the toast service.
 */
using Acr.UserDialogs;
using Prism.Ioc;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TORNERIA.Mobile.Core.Helpers
{
    public class ToastHelper
    {
        /// <summary>
        /// Unix time in milliseconds of the last toast let through by CheckIsShowToastMessage. It
        /// starts at 0, so the first check always passes.
        /// </summary>
        private static long _oriDateTime;

        /// <summary>
        /// 检查是否可以显示弹窗
        /// </summary>
        /// <returns><c>true</c> 可以, <c>false</c> 不行</returns>
        static bool CheckIsShowToastMessage()
        {
            bool isFreeTime = true;
            long nowDateTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // Calls within 2000 ms of the last accepted time are refused without moving the
            // timestamp. For example, with a toast accepted at t, a call at t+1500 is refused and
            // one at t+2100 is accepted.
            if (nowDateTime - _oriDateTime <= 2000)
            {
                //还在显示状态
                isFreeTime = false;
            }
            else
            {
                _oriDateTime = nowDateTime;
            }
            return isFreeTime;
        }

        public static void ShowToastMessage(string msgText, params object[] args)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowToast(msgText, true);
            }
        }

        public static void ShowToastSuccess(string msgText, params object[] args)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowToast(msgText, true);
            }
        }

        public static async Task<bool> ShowToastSuccessAsync(string msgText, int delayTime = 1500, params object[] args)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowToast(msgText, true);
            }
            // The wait runs even when no toast service is available, so awaiting callers always
            // resume after delayTime milliseconds, by default 1500, and always get true.
            await Task.Delay(delayTime);

            return true;
        }

        public static void ShowToastWarning(string msgText, params object[] args)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowToast(msgText, true);
            }
        }

        public static void ShowToastError(string msgText, params object[] args)
        {
            // Text over 50 characters keeps only its first 49. For example, 80 characters become
            // 49, while exactly 50 stay unchanged.
            if (!string.IsNullOrEmpty(msgText) && msgText.Length > 50)
            {
                msgText = msgText.Substring(0, 49);
            }
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowToast(msgText, true);
            }
        }

        public static void ShowLoading(string msgText, params object[] args)
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                toastService.ShowLoading(msgText);
            }
        }

        public static async Task<bool> ConfirmAsync(string msgText, int delayTime = 0)
        {
            if (delayTime != 0)
            {
                await Task.Delay(delayTime);
            }
            // Shows a confirm box with an empty title and localized OK and Cancel buttons, and
            // returns true when OK is chosen.
            return await UserDialogs.Instance.ConfirmAsync(msgText, "", AppResource.Ok, AppResource.Cancel);
        }

        public static void HideLoading()
        {
            if (EnvironmentService.ContainerProvider != null)
            {
                var toastService = EnvironmentService.ContainerProvider.Resolve<IToastService>();
                // Closes the loading indicator opened by ShowLoading through the same resolved
                // service.
                toastService.HideLoading();
            }
        }
    }
}
