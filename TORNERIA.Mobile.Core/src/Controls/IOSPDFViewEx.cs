/*
 * A view with no content of its own that only carries one bindable string, FileURL, which flows
 * one way and defaults to null.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class IOSPDFViewEx : View
    {
        public static readonly BindableProperty FileURLProperty = BindableProperty.Create(
             propertyName: "FileURL",
              returnType: typeof(string),
              declaringType: typeof(IOSPDFViewEx), defaultValue: null,defaultBindingMode:BindingMode.OneWay);
        public string FileURL { get => (string)GetValue(FileURLProperty); set => SetValue(FileURLProperty, value); }
    }
}
