// Stands in for Prism (Prism.Services): page alerts; the phone draws them, so here they wait in PageDialogService.OpenAlerts for the host to answer.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Prism.Services
{
    public interface IPageDialogService
    {
        Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton);
    }

    /// <summary>One alert on screen until the host calls Answer.</summary>
    public sealed class PageAlert
    {
        private readonly TaskCompletionSource<bool> _answer = new TaskCompletionSource<bool>();

        internal PageAlert(string title, string message, string acceptButton, string cancelButton)
        {
            Title = title;
            Message = message;
            AcceptButton = acceptButton;
            CancelButton = cancelButton;
        }

        public string Title { get; }
        public string Message { get; }
        public string AcceptButton { get; }
        public string CancelButton { get; }

        internal Task<bool> Task => _answer.Task;

        /// <summary>Taps a button: true for AcceptButton, false for CancelButton. The alert closes.</summary>
        public void Answer(bool accept)
        {
            lock (PageDialogService.Alerts)
            {
                PageDialogService.Alerts.Remove(this);
            }
            _answer.TrySetResult(accept);
        }
    }

    public class PageDialogService : IPageDialogService
    {
        internal static readonly List<PageAlert> Alerts = new List<PageAlert>();

        /// <summary>The alerts shown and not answered yet, oldest first.</summary>
        public static IReadOnlyList<PageAlert> OpenAlerts
        {
            get
            {
                lock (Alerts)
                {
                    return Alerts.ToArray();
                }
            }
        }

        /// <summary>Raised when an alert is shown.</summary>
        public static event Action<PageAlert> AlertShown;

        /// <summary>Completes when the host answers the alert (PageAlert.Answer); never by itself.</summary>
        public Task<bool> DisplayAlertAsync(string title, string message, string acceptButton, string cancelButton)
        {
            var alert = new PageAlert(title, message, acceptButton, cancelButton);
            lock (Alerts)
            {
                Alerts.Add(alert);
            }
            AlertShown?.Invoke(alert);
            return alert.Task;
        }
    }
}
