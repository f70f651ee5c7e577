/*
 * Builds the list-cell template for the bill detail page, where each cell stacks a bound form
 * title and an inner design view over an icon and thin border lines, all positioned with an
 * AbsoluteLayout. The title and design view read FormName and CurInfoModel from the cell's list
 * item, while a tap is routed to a command on the hosting page's binding context. Colours come
 * from GetResourceColor, which checks the page's own resources before the application's.
 */
using System.Timers;
using Acr.UserDialogs;
using Plugin.FilePicker;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Prism.Navigation;
using TORNERIA.EntityModel;
using TORNERIA.Mobile.Business.ViewModels;
using TORNERIA.Mobile.Business.Views.Designer;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        private DataTemplate CreateBillCellTemplate()
        {
            // The factory lambda runs for each cell it creates, so every cell builds its own views
            // and its own gesture recognizer.
            return new DataTemplate(() =>
            {
                var cellLayout = new AbsoluteLayout
                {
                    BackgroundColor = Color.White,
                    Margin = new Thickness(0, 0, 13, 0)
                };
                AbsoluteLayout.SetLayoutBounds(cellLayout, new Rectangle(0, 0, 1, 1));

                var tap = new TapGestureRecognizer();
                // FindAncestor on Page climbs from the cell to the containing page, so the command
                // is taken from the page's binding context rather than from the item, and the
                // tapped item's CurInfoModel is passed as its parameter.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.MobileDesignCellCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("CurInfoModel"));
                cellLayout.GestureRecognizers.Add(tap);

                var contentStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Margin = new Thickness(15, 0, 0, 0)
                };
                // With flags All, the bounds (0, 0, 1, 1) mean the whole cell; the 15-unit left
                // margin keeps the content clear of the vertical line at x = 13.
                AbsoluteLayout.SetLayoutBounds(contentStack, new Rectangle(0, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(contentStack, AbsoluteLayoutFlags.All);

                var formNameLabel = new Label
                {
                    BackgroundColor = GetResourceColor("SAPBlue"),
                    Margin = new Thickness(13),
                    HeightRequest = 29,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalTextAlignment = TextAlignment.Center
                };
                formNameLabel.SetBinding(Label.TextProperty, new Binding("FormName"));
                contentStack.Children.Add(formNameLabel);

                var designView = new InnerListCellDesignView
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                designView.SetBinding(InnerListCellDesignView.OAModelProperty, new Binding("CurInfoModel"));
                contentStack.Children.Add(designView);

                cellLayout.Children.Add(contentStack);

                var icon = new Image
                {
                    Source = ImageSource.FromFile("icon_visitor.png")
                };
                // These are absolute units: a 36x36 icon whose left edge sits at 13, lined up with
                // the vertical line placed below it.
                AbsoluteLayout.SetLayoutBounds(icon, new Rectangle(13, 0, 36, 36));
                cellLayout.Children.Add(icon);

                var leftLine = new BoxView
                {
                    BackgroundColor = GetResourceColor("SAPNavBG")
                };
                // X, Y and width are absolute and height is proportional: a 1-wide line at x = 13
                // that starts at y = 36, just under the icon, with a height equal to the full cell
                // height.
                AbsoluteLayout.SetLayoutBounds(leftLine, new Rectangle(13, 36, 1, 1));
                AbsoluteLayout.SetLayoutFlags(leftLine, AbsoluteLayoutFlags.HeightProportional);
                cellLayout.Children.Add(leftLine);

                var topLine = new BoxView
                {
                    BackgroundColor = GetResourceColor("SAPNavBG"),
                    Margin = new Thickness(0, 0, 13, 0)
                };
                // The line starts at x = 49, which is 13 + 36, the icon's right edge; its width is
                // proportional, so it spans the cell width while its height stays 1.
                AbsoluteLayout.SetLayoutBounds(topLine, new Rectangle(49, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(topLine, AbsoluteLayoutFlags.WidthProportional);
                cellLayout.Children.Add(topLine);

                var rightLine = new BoxView
                {
                    BackgroundColor = GetResourceColor("SAPNavBG"),
                    Margin = new Thickness(0)
                };
                // XProportional 1 pins this 1-wide line to the right edge, and HeightProportional
                // 1 makes it run the full height.
                AbsoluteLayout.SetLayoutBounds(rightLine, new Rectangle(1, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(rightLine, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.HeightProportional);
                cellLayout.Children.Add(rightLine);

                return new ViewCell { View = cellLayout };
            });
        }

        private Color GetResourceColor(string key)
        {
            // A page-level entry hides an application-level entry with the same key. Both branches
            // cast directly, so a value that is not a Color throws InvalidCastException, and a key
            // found in neither dictionary makes the application indexer throw.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }
            return (Color)Application.Current.Resources[key];
        }
    }
}
