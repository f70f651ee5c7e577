/*
 * Builds two row templates for the page: a fixed-height transparent gap and a bottom board that
 * shows a bound collection as a four-column grid.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private DataTemplate CreateSpacerTemplate()
        {
            // Each use of the template creates a new layout; its height only adds padding, and
            // nothing binds to it.
            return new DataTemplate(() => new StackLayout
            {
                HeightRequest = 20d,
                BackgroundColor = Color.Transparent
            });
        }

        private DataTemplate CreateBottomBoardTemplate()
        {
            return new DataTemplate(() =>
            {
                var boardView = new CollectionView();
                boardView.SetBinding(ItemsView.ItemsSourceProperty, "BindingContext.BottomBoardCollectionData");
                // Span 4 places items in rows of four, so nine items fill three rows, with one
                // item in the last row.
                boardView.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical) { Span = 4 };
                boardView.ItemTemplate = CreateBottomBoardItemTemplate();

                var layout = new StackLayout
                {
                    MinimumHeightRequest = 240d,
                    Spacing = 0d
                };
                // The board's items path begins with BindingContext, so it resolves against the
                // templated parent set here rather than the row's own item.
                layout.SetBinding(BindableObject.BindingContextProperty, new Binding(".", source: RelativeBindingSource.TemplatedParent));
                layout.Children.Add(boardView);
                return layout;
            });
        }
    }
}
