/*
 * Builds the project section of the write page in code: a styled StackLayout holding a two-column
 * grid of attachment items. The section's height and its contents are both bound to
 * ProjectAttachmentArray, so they follow that collection.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private object LoadProjectCellTemplate()
        {
            var projectCell = new StackLayout
            {
                StyleId = "OAWritePorjectCell",
                BackgroundColor = (Color)Application.Current.Resources["SAPNavBG"],
                Padding = new Thickness(15, 5, 15, 0),
            };

            var addImageCollectionView = new CollectionView
            {
                StyleId = "AddImageCollectionView",
            };

            // Registering both views in a name scope on the outer layout lets them be found by
            // these names within the layout.
            var nameScope = new NameScope();
            NameScope.SetNameScope(projectCell, nameScope);
            ((INameScope)nameScope).RegisterName("OAWritePorjectCell", projectCell);
            ((INameScope)nameScope).RegisterName("AddImageCollectionView", addImageCollectionView);

            // Height comes from the converter returned by FindWidthHeightConverter, applied to the
            // attachment collection with this parameter string.
            projectCell.SetBinding(VisualElement.HeightRequestProperty, new Binding("ProjectAttachmentArray", converter: FindWidthHeightConverter(), converterParameter: "OAWriteProjectCollectionHeigh"));

            addImageCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ProjectAttachmentArray"));
            addImageCollectionView.Margin = new Thickness(0, 10, 0, 0);
            // A vertical grid with Span 2 places two items per row, so five attachments fill three
            // rows.
            var gridLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                Span = 2,
                HorizontalItemSpacing = 10,
            };
            addImageCollectionView.ItemsLayout = gridLayout;
            // The DataTemplate calls LoadProjectAttachmentItemTemplate each time it needs a new
            // item view.
            addImageCollectionView.ItemTemplate = new DataTemplate(LoadProjectAttachmentItemTemplate);

            projectCell.Children.Add(addImageCollectionView);
            return projectCell;
        }

    }
}
