/*
 * Builds the page in code: a title view and toolbar command bound to the binding context, and a
 * recycling list whose row template a selector picks.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Selector;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    [XamlFilePath("Views/Application/WifiSign/OAWifiSignPage.xaml")]
    public partial class OAWifiSignPage : Xamarin.Forms.ContentPage
    {
        public OAWifiSignPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No BindingContext is set here, so each binding stays empty until one is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            BackgroundColor = Color.Transparent;

            var titleView = new NavViewEx();
            titleView.SetValue(NavViewEx.TitleProperty, AppResource.Work_Attendance);
            titleView.SetBinding(NavViewEx.SubTitleProperty, "SubTitle");
            NavigationPage.SetTitleView(this, titleView);

            var statisticsItem = new ToolbarItem { Text = AppResource.Statistics };
            statisticsItem.SetBinding(MenuItem.CommandProperty, "NavRightBtnCommand");
            statisticsItem.SetBinding(MenuItem.CommandParameterProperty, ".");
            ToolbarItems.Add(statisticsItem);

            var groupListSelector = new SAPGroupListTemplateSelector();
            Resources.Add("GroupListSelector", groupListSelector);
            Resources.Add("GroupHeaderCell", new DataTemplate(LoadGroupHeaderCell));
            Resources.Add("WifiSignBlankCell", new DataTemplate(LoadWifiSignBlankCell));
            Resources.Add("WifiSignContentCell", new DataTemplate(LoadWifiSignContentCell));
            Resources.Add("WifiSignFooter", new DataTemplate(LoadWifiSignFooter));

            var listView = new ListView(ListViewCachingStrategy.RecycleElement);
            listView.SetBinding(ListView.ItemsSourceProperty, "ContentArray");
            listView.IsGroupingEnabled = false;
            listView.HasUnevenRows = true;
            listView.SelectionMode = ListViewSelectionMode.None;
            listView.SeparatorColor = Color.Transparent;
            listView.SeparatorVisibility = SeparatorVisibility.None;
            listView.ItemTemplate = groupListSelector;
            listView.HorizontalOptions = LayoutOptions.FillAndExpand;
            listView.VerticalOptions = LayoutOptions.FillAndExpand;

            Content = listView;
        }
    }
}
