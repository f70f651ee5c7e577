/*
 * Shows dialogs through Acr.UserDialogs. ShowAlert picks a one-button alert when no cancel text is
 * given, and otherwise a two-button confirm whose result goes to the OK or cancel callback.
 * DelayShowAlert waits and then takes the same path, and ShowAlertAsync returns the user's choice
 * as a bool.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Core.Helpers
{
    public class AlertHelper
    {
        public static void ShowAlert(string msg, string title = null, string okText = null, string cancellText = null,
            Action okAction = null, Action cancellAction = null)
        {
            // An empty or null cancel text picks the one-button alert, so cancellAction is never
            // called in that case.
            if (string.IsNullOrEmpty(cancellText))
            {
                var config = new AlertConfig()
                {
                    Title = title,
                    Message = msg,
                    OkText = okText ?? AppResource.Ok,
                    OnAction = okAction,
                };

                UserDialogs.Instance.Alert(config);
            }
            else
            {
                var config = new ConfirmConfig()
                {
                    Title = title,
                    Message = msg,
                    CancelText = cancellText ?? AppResource.Cancel,
                    OkText = okText ?? AppResource.Ok,
                    OnAction = (t) => {
                        // t is true when the user presses OK and false for cancel.
                        if (t)
                        {
                            okAction?.Invoke();
                        }
                        else
                        {
                            cancellAction?.Invoke();
                        }
                    }
                };

                UserDialogs.Instance.Confirm(config);
            }
        }

        /// <summary>
        /// Task.Delay takes milliseconds, so the default waits 1 ms. Because the method is async
        /// void, callers cannot await it or catch its exceptions.
        /// </summary>
        public static async void DelayShowAlert(string msg, int delayTime = 1, string title = null,
            string okText = null, string cancellText = null,
            Action okAction = null, Action cancellAction = null)
        {
            await Task.Delay(delayTime);
            ShowAlert(msg, title, okText, cancellText, okAction, cancellAction);
        }

        /// <summary>
        /// The texts go to ConfirmAsync exactly as given, without ShowAlert's AppResource defaults.
        /// </summary>
        public static async Task<bool> ShowAlertAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            return await UserDialogs.Instance.ConfirmAsync(message, title, okText, cancelText);
        }
    }
}
