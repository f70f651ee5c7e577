// Stand-in for Xam.TabView: a small tab control, a row of tab headers over the content of the selected tab.
// The app only declares its XAML namespace (OAMasterDataPage.xaml) and places no element of it.
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Xam.TabView
{
    public class TabItem
    {
        public string HeaderText { get; set; }
        public View Content { get; set; }
    }

    [ContentProperty(nameof(TabItems))]
    public class TabViewControl : ContentView
    {
        public static readonly BindableProperty SelectedTabIndexProperty = BindableProperty.Create(nameof(SelectedTabIndex),
            typeof(int), typeof(TabViewControl), 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabViewControl)b).Refresh());

        readonly StackLayout _headers = new StackLayout { Orientation = StackOrientation.Horizontal };
        readonly ContentView _body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };

        public TabViewControl()
        {
            Content = new StackLayout { Children = { _headers, _body } };
            TabItems.CollectionChanged += (s, e) => Refresh();
        }

        public ObservableCollection<TabItem> TabItems { get; } = new ObservableCollection<TabItem>();

        public int SelectedTabIndex
        {
            get => (int)GetValue(SelectedTabIndexProperty);
            set => SetValue(SelectedTabIndexProperty, value);
        }

        void Refresh()
        {
            _headers.Children.Clear();
            foreach (var item in TabItems.ToList())
            {
                int index = _headers.Children.Count;
                var header = new Button { Text = item.HeaderText, FontAttributes = index == SelectedTabIndex ? FontAttributes.Bold : FontAttributes.None };
                header.Clicked += (s, e) => SelectedTabIndex = index;
                _headers.Children.Add(header);
            }
            _body.Content = SelectedTabIndex >= 0 && SelectedTabIndex < TabItems.Count ? TabItems[SelectedTabIndex].Content : null;
        }
    }
}
