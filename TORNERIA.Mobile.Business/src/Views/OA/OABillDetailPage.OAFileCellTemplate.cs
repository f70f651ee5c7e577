/*
 * Builds in code the row template for one attached file on the bill detail page: a tinted card
 * whose grid holds an icon, the file name and the size. Colors and the converter come from the
 * page's own resources, falling back to the application's. Tapping a row runs the page view
 * model's file command, with that row's item as its parameter.
 */
using Prism.Navigation;


using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using TORNERIA.Mobile.Core.Interfaces;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Views;

using TORNERIA.Mobile.Business.ViewModels;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        /// <summary>
        /// Checks the page dictionary first. If the key is not there, the application dictionary is
        /// indexed directly, which throws when the key is in neither.
        /// </summary>
        private object GetTemplateResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private DataTemplate CreateOAFileCellTemplate()
        {
            // The factory runs for each row it builds, so every row gets its own controls, name
            // scope and tap recognizer.
            return new DataTemplate(() =>
            {
                var cell = new StackLayout
                {
                    StyleId = "OAFileCellName",
                    HeightRequest = 51,
                    BackgroundColor = (Color)GetTemplateResource("SAPNavBG"),
                    Margin = new Thickness(13, 0, 13, 10),
                    Spacing = 0
                };
                // A name scope per row lets every row register the same name without colliding.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);
                ((INameScope)nameScope).RegisterName("OAFileCellName", cell);

                var tap = new TapGestureRecognizer();
                // The row's own context is the file item, so the command is found by walking up to
                // the enclosing Page and reading that page's BindingContext.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.FileCellCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
                // Binding to the cell's BindingContext hands the tapped file item to the command.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: cell));
                cell.GestureRecognizers.Add(tap);

                // The columns are 30 for the icon, the remaining width for the name and 65 for the
                // size. The two rows of 25 fill 50 of the 51-unit height.
                var grid = new Grid { HeightRequest = 51 };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(65) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });

                var fileConverter = (IValueConverter)GetTemplateResource("OAFileConverter");

                var icon = new Image
                {
                    Margin = new Thickness(5, 0, 0, 0),
                    WidthRequest = 25,
                    HeightRequest = 25,
                    VerticalOptions = LayoutOptions.Center
                };
                // The converter parameter selects what the shared converter produces; here it
                // turns the file name into an image source.
                icon.SetBinding(Image.SourceProperty,
                    new Binding("FileName", converter: fileConverter, converterParameter: "OAFile_ImageName"));
                Grid.SetColumn(icon, 0);
                Grid.SetRowSpan(icon, 2);
                grid.Children.Add(icon);

                var nameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    TextColor = (Color)GetTemplateResource("SAPBlack"),
                    FontSize = 16
                };
                // The shown text comes from the item's Content property, not from FileName.
                nameLabel.SetBinding(Label.TextProperty, new Binding("Content"));
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                Grid.SetRowSpan(nameLabel, 2);
                grid.Children.Add(nameLabel);

                var fileConverterForSize = (IValueConverter)GetTemplateResource("OAFileConverter");
                var sizeLabel = new Label
                {
                    FontSize = 12,
                    Margin = new Thickness(0, 0, 5, 0),
                    TextColor = (Color)GetTemplateResource("SAPBlack"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.End
                };
                // The same converter resource is used with a different parameter, turning FileSize
                // into display text. Spanning both rows centers the size vertically.
                sizeLabel.SetBinding(Label.TextProperty,
                    new Binding("FileSize", converter: fileConverterForSize, converterParameter: "OAFile_FileSize"));
                Grid.SetRow(sizeLabel, 0);
                Grid.SetColumn(sizeLabel, 2);
                Grid.SetRowSpan(sizeLabel, 2);
                grid.Children.Add(sizeLabel);

                cell.Children.Add(grid);
                return cell;
            });
        }
    }
}
