/*
 * Builds the view tree for one field row: a dividing line above a 44-high horizontal row that
 * holds a tap-to-delete area and a text entry. The row's own BindingContext is the field item. Its
 * visibility and its delete command are read from the enclosing Page's BindingContext instead.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.Template
{
    public partial class OACreateFieldPage : ContentPage
    {
        /// <summary>
        /// Each call creates a new, independent tree and returns it as object.
        /// </summary>
        private object LoadFieldCellTemplate()
        {
            var fieldCell = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                BackgroundColor = Color.White
            };
            // FindAncestor resolves to the containing Page, so every cell shows or hides together
            // on the page's IsDropItem flag, whatever item it holds.
            fieldCell.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("BindingContext.IsDropItem",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));

            var divLine = new DividingLineEx
            {
                Margin = new Thickness(15, 0, 0, 0)
            };
            fieldCell.Children.Add(divLine);

            var fieldRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 44,
                VerticalOptions = LayoutOptions.Center
            };

            // The 47 width is the 15 left image margin plus the 17 image, leaving 15 of tap area
            // to its right.
            var deleteArea = new StackLayout
            {
                WidthRequest = 47,
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 45
            };

            var deleteTap = new TapGestureRecognizer();
            // The command lives on the page's context, not on the item, so one handler serves all
            // rows.
            deleteTap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.DeleteFieldCellAction",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
            // "." passes this cell's own item as the parameter, telling the page's command which
            // field to delete.
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteArea.GestureRecognizers.Add(deleteTap);

            var deleteImage = new Image
            {
                Margin = new Thickness(15, 0, 0, 0),
                Source = "journal_delete_sign.png",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 17,
                IsEnabled = false
            };
            deleteArea.Children.Add(deleteImage);
            fieldRow.Children.Add(deleteArea);

            var nameEntry = new EntryEx
            {
                Placeholder = AppResource.Please_Input_Backup_Content,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0, 0, 15, 0)
            };
            // Entry.Text binds two-way by default, so typing writes back to the item's Name.
            nameEntry.SetBinding(Entry.TextProperty, new Binding("Name"));
            fieldRow.Children.Add(nameEntry);

            fieldCell.Children.Add(fieldRow);
            return fieldCell;
        }
    }
}
