using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// Web view of the H5 applications: the page calls CallCommand with its data, and each new
    /// OCCallJS text is passed to the page's OCInvokeJS function through the registered action.
    /// </summary>
    public class CrossWebViewEx : WebView
    {
        private Action<string> _action;

        public static readonly BindableProperty CallCommandProperty =
            BindableProperty.Create(nameof(CallCommand), typeof(ICommand), typeof(CrossWebViewEx));

        public ICommand CallCommand
        {
            get { return (ICommand)GetValue(CallCommandProperty); }
            set { SetValue(CallCommandProperty, value); }
        }

        public static readonly BindableProperty LoadURLProperty =
            BindableProperty.Create(nameof(LoadURL), typeof(string), typeof(CrossWebViewEx), null, BindingMode.OneWay, null, LoadURLChanged);

        /// <summary>
        /// An http address is loaded as the view's source; a local file is loaded by the renderer.
        /// </summary>
        public string LoadURL
        {
            get { return (string)GetValue(LoadURLProperty); }
            set { SetValue(LoadURLProperty, value); }
        }

        public static readonly BindableProperty OCCallJSProperty =
            BindableProperty.Create(nameof(OCCallJS), typeof(string), typeof(CrossWebViewEx), null, BindingMode.OneWay, null, OCCallJSChanged);

        public string OCCallJS
        {
            get { return (string)GetValue(OCCallJSProperty); }
            set { SetValue(OCCallJSProperty, value); }
        }

        public void RegisterAction(Action<string> callback)
        {
            _action = callback;
        }

        public void Cleanup()
        {
            _action = null;
        }

        static void LoadURLChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string url && url.StartsWith("http"))
            {
                ((CrossWebViewEx)bindable).Source = new UrlWebViewSource { Url = url };
            }
        }

        static void OCCallJSChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string data && !string.IsNullOrEmpty(data))
            {
                ((CrossWebViewEx)bindable)._action?.Invoke("javascript:OCInvokeJS(" + data + ")");
            }
        }
    }
}
