// Stand-in for Acr.UserDialogs: the settings of the action sheet, alert and confirm dialogs the app shows.
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    public class ActionSheetConfig
    {
        internal readonly List<KeyValuePair<string, Action>> Options = new List<KeyValuePair<string, Action>>();
        internal KeyValuePair<string, Action>? Cancel;

        /// <summary>
        /// Here the icon is ignored, as in SetCancel; Acr.UserDialogs keeps it with the option.
        /// </summary>
        public ActionSheetConfig Add(string text, Action action = null, string icon = null)
        {
            Options.Add(new KeyValuePair<string, Action>(text, action));
            return this;
        }

        public ActionSheetConfig SetCancel(string text = null, Action action = null, string icon = null)
        {
            Cancel = new KeyValuePair<string, Action>(text ?? "Cancel", action);
            return this;
        }
    }

    public class AlertConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "OK";
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "OK";
        public string CancelText { get; set; } = "Cancel";
        public Action<bool> OnAction { get; set; }
    }
}
