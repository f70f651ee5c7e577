// Stands in for Prism (Prism.Services.Dialogs): the dialog contracts the view models use and implement.
using System;
using System.Collections.Generic;
using Prism.Common;

namespace Prism.Services.Dialogs
{
    public interface IDialogService
    {
        /// <summary>Shows the view registered under name over the current page; callback runs when it closes.</summary>
        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback);
    }

    public interface IDialogAware
    {
        bool CanCloseDialog();
        void OnDialogClosed();
        void OnDialogOpened(IDialogParameters parameters);

        /// <summary>Raised by the view model to close the dialog; the parameters reach the ShowDialog callback.</summary>
        event Action<IDialogParameters> RequestClose;
    }

    public interface IDialogParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);
        bool ContainsKey(string key);
        T GetValue<T>(string key);
    }

    public class DialogParameters : ParametersBase, IDialogParameters
    {
    }

    public interface IDialogResult
    {
        IDialogParameters Parameters { get; }
    }

    internal sealed class DialogResult : IDialogResult
    {
        public IDialogParameters Parameters { get; set; }
    }
}
