/*
 * Adds a two-way bindable string property LocalPath to WebView; the class stores the value but
 * does nothing else with it.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class WebViewEx : WebView
    {
        public static readonly BindableProperty LocalPathProperty =
          BindableProperty.Create(
              propertyName: nameof(LocalPath),
              returnType: typeof(string),
              declaringType: typeof(WebViewEx),
              defaultBindingMode: BindingMode.TwoWay);

        public string LocalPath
        {
            get => (string)GetValue(LocalPathProperty);
            set => SetValue(LocalPathProperty, value);
        }

        public WebViewEx()
        {

        }
    }
}
