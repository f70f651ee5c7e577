/*
 * Extends ListView with bindable commands for pull-to-refresh, for loading more rows when the last
 * row appears, and for searching from a header search bar. Each command's change callback wires
 * its mechanism once, guarded by a per-instance flag, so later non-null values do not rewire it.
 * Pull-to-refresh hands DownRefreshCommand to the built-in RefreshCommand. Loading more listens to
 * ItemAppearing and executes UpRefreshCommand with the last index. Search builds a SearchBarEx
 * header bound to SearchCommand that passes the bar's text.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class ListViewEx:ListView
    {
        /// <summary>
        /// Set by the change callbacks so each refresh mechanism is wired at most once per
        /// instance.
        /// </summary>
        bool hadConfigUpRefresh=false;
        bool hadConfigDownRefresh = false;

        public static readonly BindableProperty DownRefreshCommandProperty =
     BindableProperty.Create("DownRefreshCommand", typeof(ICommand), typeof(ListViewEx), null, BindingMode.TwoWay, null, DownRefreshCommandChanged);

        public static readonly BindableProperty UpRefreshCommandProperty =
   BindableProperty.Create("UpRefreshCommand", typeof(ICommand), typeof(ListViewEx), null, BindingMode.TwoWay, null, UpRefreshCommandChanged);

        public static readonly BindableProperty SearchCommandProperty =
BindableProperty.Create("SearchCommand", typeof(ICommand), typeof(ListViewEx), null, BindingMode.TwoWay, null, SearchCommandChanged);


        public static readonly BindableProperty ShowSearchBarProperty =
  BindableProperty.Create("ShowSearchBar", typeof(bool), typeof(ListViewEx), false, BindingMode.TwoWay, null, ShowSearchBarChanged);


        /// <summary>
        /// Defaults to true; it has no change callback, and this class never reads it.
        /// </summary>
        public static readonly BindableProperty ShowRightIndexProperty =
BindableProperty.Create("ShowRightIndex", typeof(bool), typeof(ListViewEx), true, BindingMode.TwoWay, null);

        public ICommand DownRefreshCommand
        {
            get { return (ICommand)GetValue(DownRefreshCommandProperty); }
            set { SetValue(DownRefreshCommandProperty, value); }

        }


        public ICommand UpRefreshCommand
        {
            get { return (ICommand)GetValue(UpRefreshCommandProperty); }
            set { SetValue(UpRefreshCommandProperty, value); }

        }

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }

        }


        public bool ShowSearchBar
        {
            get { return (bool)GetValue(ShowSearchBarProperty); }
            set { SetValue(ShowSearchBarProperty, value); }

        }

        public bool ShowRightIndex
        {
            get { return (bool)GetValue(ShowRightIndexProperty); }
            set { SetValue(ShowRightIndexProperty, value); }
        }


        public ListViewEx()
        {
        }

        public ListViewEx(ListViewCachingStrategy strategy) : base(strategy)
        {
        }

        void ConfigUpRefresh()
        {
            // Subscribed once; the handler reads UpRefreshCommand at each event, so a replaced
            // command takes effect without resubscribing.
            this.ItemAppearing += LoadMoreListView_ItemAppearing;

        }

        void ConfigDownRefresh()
        {


            this.IsPullToRefreshEnabled = true;
            // Copies the command once; because the guard blocks later calls, a new
            // DownRefreshCommand does not replace RefreshCommand.
            this.RefreshCommand = this.DownRefreshCommand;
          

        }


        /// <summary>
        /// Index of the row that last triggered UpRefreshCommand, paired with lastItem for the
        /// repeat check.
        /// </summary>
        int lastIndexPath = 0;

        /// <summary>
        /// Item at the last row that already requested more rows.
        /// </summary>
        object lastItem = null;

        private void LoadMoreListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Only ItemsSource values implementing IList are handled; any other source makes the
            // handler do nothing.
            var items = this.ItemsSource as System.Collections.IList;

            if (items != null)
            {
                var count = items.Count;
                var item = e.Item;
                if (item == null)
                {
                    return;
                }

                // IndexOf uses the list's own equality, and only an item in the final position
                // (count - 1) can trigger loading more.
                var m_index = items.IndexOf(item);
                if (m_index == count - 1)
                {
                    // Fires once per list length: with 20 rows index 19 triggers, and it fires
                    // again once the list has grown, say to 40 rows, when index 39 appears,
                    // or once the last row holds a different item.
                    if (lastIndexPath == m_index && lastItem == item)
                    {
                        return;
                    }

                    // Remembered so that the same last row reappearing while scrolling back and
                    // forth does not request again.
                    lastIndexPath = m_index;
                    lastItem = item;
                    if (this.UpRefreshCommand != null)
                    {
                        // Passes the last row's index, for example 19 for a 20-row list.
                        this.UpRefreshCommand.Execute(m_index);
                    }
                }
            }
        }

        /// <summary>
        /// Empty callback; SearchCommand reaches the search bar through the binding set up in
        /// ShowSearchBarChanged.
        /// </summary>
        static void SearchCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        static void ShowSearchBarChanged(BindableObject bindable, object oldValue, object newValue)
        {

            ListViewEx myCustomControl = (ListViewEx)bindable;

            if (newValue is bool value)
            {

                // The header is built on the first change only; isLoadSearchUI stays true, so
                // later changes neither remove nor rebuild it.
                if (myCustomControl.isLoadSearchUI)
                {
                    return;
                }
                myCustomControl.isLoadSearchUI = true;
                    var searchBar = new SearchBarEx();
                    searchBar.BackgroundColor = Color.Transparent;
                    searchBar.Margin = new Thickness(0, 8, 0, 8);
                    // The list view is the binding source, so the bar follows later SearchCommand
                    // changes; the parameter binding feeds the bar's own current Text into the
                    // command.
                    searchBar.SetBinding(SearchBar.SearchCommandProperty, new Binding(nameof(myCustomControl.SearchCommand), source: myCustomControl));
                    searchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding(nameof(searchBar.Text), source: searchBar));

                    var headView = new StackLayout() { HeightRequest = 56, HorizontalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Vertical, Spacing = 0 };
                    headView.Children.Add(searchBar);
                    // Replaces any Header already set on the list.
                    myCustomControl.Header = headView;

            }
        }

        private bool isLoadSearchUI = false;

        static void DownRefreshCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            ListViewEx myCustomControl = (ListViewEx)bindable;

            // Only the first non-null command configures pull-to-refresh.
            if (myCustomControl.hadConfigDownRefresh)
            {
                return;
            }
            myCustomControl.hadConfigDownRefresh = true;
            myCustomControl.ConfigDownRefresh();
        }


        static void UpRefreshCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {

            // Null is ignored; an existing ItemAppearing subscription stays and skips execution
            // while the command is null.
            if (newValue == null)
            {
                return;
            }

            ListViewEx myCustomControl = (ListViewEx)bindable;


            if (myCustomControl.hadConfigUpRefresh)
            {
                return;
            }

            myCustomControl.hadConfigUpRefresh = true;

            myCustomControl.ConfigUpRefresh();
        }
    }
}
