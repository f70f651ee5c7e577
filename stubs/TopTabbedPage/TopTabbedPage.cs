// Stand-in for Naxam.TopTabbedPage.Forms: a Xamarin.Forms TabbedPage whose tab bar sits on top. TabbedPage
// already holds the tab and bar colours; this adds the colour of the line under the selected tab.
using Xamarin.Forms;

namespace Naxam.Controls.Forms
{
    public class TopTabbedPage : TabbedPage
    {
        public static readonly BindableProperty BarIndicatorColorProperty =
            BindableProperty.Create(nameof(BarIndicatorColor), typeof(Color), typeof(TopTabbedPage), Color.Default);

        public Color BarIndicatorColor
        {
            get => (Color)GetValue(BarIndicatorColorProperty);
            set => SetValue(BarIndicatorColorProperty, value);
        }
    }
}

// The app imports this namespace (OADesignAttachmentListPageViewModel.cs) without using a type from it;
// the empty class only makes the namespace exist.
namespace Naxam.TopTabbedPage.Forms
{
    internal static class NamespaceHolder
    {
    }
}
