/*
 * Builds a page template's content in code: a root layout whose binding context is the templated
 * parent, a horizontal strip of department items, and a grouped list whose tapped items go to a
 * command. Because the root's context is the parent control itself, every child binding starts
 * with "BindingContext." to reach that control's view model.
 */
using Prism.Behaviors;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    public partial class SelectCompanyStructPage : ContentPage
    {
        private View CreateCompanyStructTemplateContent()
        {
            var rootLayout = new StackLayout();
            // Binding "." to the templated parent makes the control itself the context, which is
            // why later paths are prefixed with "BindingContext.".
            rootLayout.SetBinding(BindingContextProperty, new Binding(".", source: RelativeBindingSource.TemplatedParent));

            var collectionView = new ScrollViewEx
            {
                StyleId = "collectionView",
                HeightRequest = 44d,
                Orientation = ScrollOrientation.Horizontal,
                BackgroundColor = (Color)FindResource("SAPBackGround"),
                Padding = new Thickness(15d, 0d, 15d, 0d)
            };
            collectionView.SetBinding(IsVisibleProperty, "BindingContext.IsShowDeptCollectionView");
            // Binds to the same collection that fills the strip, so ScrollViewEx gets the
            // department collection as its notice value.
            collectionView.SetBinding(ScrollViewEx.ScrollToEndNoticeProperty, "BindingContext.DeptColloectionData");

            var deptLayout = new StackLayout
            {
                Spacing = 0d,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 44d
            };
            deptLayout.SetBinding(BindableLayout.ItemsSourceProperty, "BindingContext.DeptColloectionData");
            // Each department entry is built by CreateDeptItemTemplateContent through a factory
            // template rather than a resource.
            BindableLayout.SetItemTemplate(deptLayout, new DataTemplate(CreateDeptItemTemplateContent));

            collectionView.Content = deptLayout;
            rootLayout.Children.Add(collectionView);

            var listView = new ListView
            {
                IsGroupingEnabled = true,
                GroupShortNameBinding = new Binding("GroupTitle"),
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None,
                Margin = new Thickness(0d, 0d, 0d, 5d)
            };
            listView.SetBinding(ListView.ItemsSourceProperty, "BindingContext.TotalItemSource");
            // Items and group headers share the one "GroupListSelector" resource template.
            listView.ItemTemplate = (DataTemplate)FindResource("GroupListSelector");
            listView.GroupHeaderTemplate = (DataTemplate)FindResource("GroupListSelector");

            // EventArgsParameterPath "Item" passes the tapped item from ItemTappedEventArgs as the
            // command parameter, not the whole event args.
            var itemTappedBehavior = new EventToCommandBehavior
            {
                EventName = "ItemTapped",
                EventArgsParameterPath = "Item"
            };
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "BindingContext.TotalSelectItemCommand");
            listView.Behaviors.Add(itemTappedBehavior);

            rootLayout.Children.Add(listView);
            return rootLayout;
        }
    }
}
