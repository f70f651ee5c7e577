// Stand-in for Acr.UserDialogs: the phone draws these dialogs; here each one waits in UserDialogs.Pending
// (title, message, choices) until the host picks a choice with ShownDialog.Choose. Nothing answers by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ActionSheet(ActionSheetConfig config);
        void Alert(AlertConfig config);
        void Confirm(ConfirmConfig config);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);
    }

    /// <summary>A dialog on screen: Kind is "ActionSheet", "Alert" or "Confirm"; Choices are its buttons in order.</summary>
    public class ShownDialog
    {
        readonly List<Action> _actions;

        internal ShownDialog(string kind, string title, string message, IEnumerable<KeyValuePair<string, Action>> choices)
        {
            Kind = kind;
            Title = title;
            Message = message;
            Choices = choices.Select(c => c.Key).ToList();
            _actions = choices.Select(c => c.Value).ToList();
        }

        public string Kind { get; }
        public string Title { get; }
        public string Message { get; }
        public IReadOnlyList<string> Choices { get; }

        /// <summary>Closes the dialog and runs what the chosen button does. False when the index is out of range or it is closed already.</summary>
        public bool Choose(int index)
        {
            if (index < 0 || index >= _actions.Count || !UserDialogs.Close(this))
                return false;
            _actions[index]?.Invoke();
            return true;
        }

        /// <summary>Chooses the first button with this text.</summary>
        public bool Choose(string text)
        {
            return Choose(Choices.ToList().IndexOf(text));
        }
    }

    public class UserDialogs : IUserDialogs
    {
        static readonly List<ShownDialog> _pending = new List<ShownDialog>();

        public static IUserDialogs Instance { get; set; } = new UserDialogs();

        /// <summary>Dialogs shown and not answered yet, the newest (topmost) last.</summary>
        public static IReadOnlyList<ShownDialog> Pending
        {
            get { lock (_pending) return _pending.ToList(); }
        }

        /// <summary>Raised when a dialog is shown, so a host can print it.</summary>
        public static event Action<ShownDialog> Shown;

        internal static bool Close(ShownDialog dialog)
        {
            lock (_pending) return _pending.Remove(dialog);
        }

        static void Show(ShownDialog dialog)
        {
            lock (_pending) _pending.Add(dialog);
            Shown?.Invoke(dialog);
        }

        public void ActionSheet(ActionSheetConfig config)
        {
            var choices = config.Options.ToList();
            if (config.Cancel != null)
                choices.Add(config.Cancel.Value);
            Show(new ShownDialog("ActionSheet", null, null, choices));
        }

        public void Alert(AlertConfig config)
        {
            Show(new ShownDialog("Alert", config.Title, config.Message,
                new[] { new KeyValuePair<string, Action>(config.OkText ?? "OK", config.OnAction) }));
        }

        public void Confirm(ConfirmConfig config)
        {
            Show(new ShownDialog("Confirm", config.Title, config.Message, new[]
            {
                new KeyValuePair<string, Action>(config.OkText ?? "OK", () => config.OnAction?.Invoke(true)),
                new KeyValuePair<string, Action>(config.CancelText ?? "Cancel", () => config.OnAction?.Invoke(false)),
            }));
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            var answer = new TaskCompletionSource<bool>();
            Confirm(new ConfirmConfig
            {
                Message = message,
                Title = title,
                OkText = okText,
                CancelText = cancelText,
                OnAction = ok => answer.TrySetResult(ok),
            });
            return answer.Task;
        }
    }
}
