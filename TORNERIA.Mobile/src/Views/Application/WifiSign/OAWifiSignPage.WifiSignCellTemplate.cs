/*
 * Builds, in code, the list row for one Wi-Fi sign-in record: a ViewCell holding a two-column
 * grid, with a round status badge and a thin vertical line on the left and the record's details on
 * the right. Labels, colors and visibility flags bind to properties of the row's binding context,
 * and several parts show or hide through those flags. Tap targets get their commands from the
 * BindingContext of the nearest ancestor Page, and each command receives the tapped row's item as
 * its parameter. Two static helpers build the repeated icon-and-text lines and the tap
 * recognizers.
 */
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    public partial class OAWifiSignPage : ContentPage
    {
        private sealed partial class WifiSignCellTemplate
        {
            /// <summary>
            /// Builds a new cell tree on every call and caches nothing, so each row gets its own
            /// controls and bindings. The ViewCell is returned typed as object, which matches the
            /// factory delegate shape a Xamarin.Forms DataTemplate accepts.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var viewCell = new ViewCell();
                var contentGrid = new Grid();
                // The fixed 63-unit first column matches the WidthRequest of statusColumn; the
                // second column takes all remaining width.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(63) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                // Left column: status badge with a vertical line below it
                var statusColumn = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    WidthRequest = 63,
                    BackgroundColor = Color.White,
                    HorizontalOptions = LayoutOptions.Start
                };

                // Both children of this 24x24 box use proportional bounds (0,0,1,1) with
                // AbsoluteLayoutFlags.All, so each fills the whole box; the label is added second
                // and so is drawn over the button.
                var badgeLayout = new AbsoluteLayout
                {
                    WidthRequest = 24,
                    HeightRequest = 24,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };

                // A CornerRadius of 12 is half the 24-unit box, so the button renders as a circle.
                // It has no command and serves only as a colored disc behind the badge text.
                var badgeButton = new Button { CornerRadius = 12 };
                AbsoluteLayout.SetLayoutBounds(badgeButton, new Rectangle(0, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(badgeButton, AbsoluteLayoutFlags.All);
                // Binding paths here are resolved against the cell's BindingContext, which is the
                // row's item.
                badgeButton.SetBinding(VisualElement.BackgroundColorProperty, "WorkStatusWordColor");
                badgeLayout.Children.Add(badgeButton);

                var badgeLabel = new Label
                {
                    FontSize = 12,
                    TextColor = Color.White,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                AbsoluteLayout.SetLayoutBounds(badgeLabel, new Rectangle(0, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(badgeLabel, AbsoluteLayoutFlags.All);
                badgeLabel.SetBinding(Label.TextProperty, "WorkStatusWord");
                badgeLayout.Children.Add(badgeLabel);

                statusColumn.Children.Add(badgeLayout);

                // A width of 1 with vertical FillAndExpand draws a hairline from under the badge
                // to the bottom of the row. Its color comes from a dynamic resource, so it follows
                // changes to the resource dictionary.
                var lineBox = new BoxView
                {
                    WidthRequest = 1,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                lineBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "SAPLineColor");
                statusColumn.Children.Add(lineBox);

                // No column is set, so the status column stays in column 0 by default.
                contentGrid.Children.Add(statusColumn);

                // Right column: sign-in details
                var detailStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Margin = new Thickness(0, 5, 15, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                // Without this call the details would also land in column 0 and overlap the status
                // column.
                Grid.SetColumn(detailStack, 1);

                var headerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                var contentLabel = new Label
                {
                    FontSize = 16,
                    HorizontalOptions = LayoutOptions.Start
                };
                contentLabel.SetBinding(Label.TextProperty, "WorkStatusContent");
                contentLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
                headerStack.Children.Add(contentLabel);

                // EndAndExpand pushes the status pill to the right end of the header, away from
                // the content label.
                var statusLayout = new AbsoluteLayout
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    WidthRequest = 80,
                    HeightRequest = 18,
                    BackgroundColor = Color.Transparent
                };

                // A corner radius of 5 on the 80x18 box gives a rounded pill; as with the badge,
                // the label drawn over it carries the text.
                var statusButton = new Button { CornerRadius = 5 };
                AbsoluteLayout.SetLayoutBounds(statusButton, new Rectangle(0, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(statusButton, AbsoluteLayoutFlags.All);
                statusButton.SetBinding(VisualElement.BackgroundColorProperty, "WorkStatusColor");
                statusLayout.Children.Add(statusButton);

                var statusLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontSize = 12,
                    TextColor = Color.White
                };
                AbsoluteLayout.SetLayoutBounds(statusLabel, new Rectangle(0, 0, 1, 1));
                AbsoluteLayout.SetLayoutFlags(statusLabel, AbsoluteLayoutFlags.All);
                statusLabel.SetBinding(Label.TextProperty, "WorkStatus");
                statusLayout.Children.Add(statusLabel);

                headerStack.Children.Add(statusLayout);
                detailStack.Children.Add(headerStack);

                // Sign-in photo
                var pictureStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 15, 0, 0),
                    Spacing = 0
                };
                // When ShowWifiImage is false the stack is hidden and also drops out of the
                // layout, so no blank gap is left.
                pictureStack.SetBinding(VisualElement.IsVisibleProperty, "ShowWifiImage");
                // Tapping the photo runs the page-level ShowPictureCommand, with the row's item as
                // parameter.
                pictureStack.GestureRecognizers.Add(CreatePageCommandTap("BindingContext.ShowPictureCommand", contentGrid));

                var pictureImage = new OAIconImageEx
                {
                    WidthRequest = 70,
                    HeightRequest = 70
                };
                pictureImage.SetBinding(ImageViewEx.URLProperty, "WifiImageURL");
                pictureImage.SetValue(ImageViewEx.PlaceHolderProperty, "");
                pictureStack.Children.Add(pictureImage);
                detailStack.Children.Add(pictureStack);

                // Wi-Fi name
                var wifiStack = CreateIconLineStack("ShowWifiIcon", "wifi_sign_wifi", "WifiName");
                detailStack.Children.Add(wifiStack);

                // GPS address
                var gpsStack = CreateIconLineStack("ShowGPSIcon", "wifi_sign_location", "GPSAddress");
                detailStack.Children.Add(gpsStack);

                // Remark
                var remarkStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 15, 0, 0),
                    Spacing = 0
                };
                remarkStack.SetBinding(VisualElement.IsVisibleProperty, "ShowRemark");

                var remarkLabel = new Label { FontSize = 12 };
                remarkLabel.SetBinding(Label.TextProperty, "Remark");
                remarkLabel.SetDynamicResource(Label.TextColorProperty, "SAPGray");
                remarkStack.Children.Add(remarkLabel);
                detailStack.Children.Add(remarkStack);

                // Update attendance and appeal actions
                var actionStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 15, 0, 0),
                    Spacing = 0
                };
                // This outer flag hides both actions at once. Each action also has its own flag
                // (ShowUpdateSign, ShowRepresentation), so a link shows only when its flag and
                // ShowUpdateSignStackLayout are both true.
                actionStack.SetBinding(VisualElement.IsVisibleProperty, "ShowUpdateSignStackLayout");

                var updateStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 8
                };
                updateStack.SetBinding(VisualElement.IsVisibleProperty, "ShowUpdateSign");
                updateStack.GestureRecognizers.Add(CreatePageCommandTap("BindingContext.UpdateSignBtnCommand", contentGrid));

                // Text comes from the localized AppResource strings; it is set once when the cell
                // is built, not bound.
                var updateLabel = new Label
                {
                    Text = AppResource.Update_Attendance,
                    FontSize = 12
                };
                updateLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlue");
                updateStack.Children.Add(updateLabel);

                var updateImage = new Image
                {
                    Source = "wifi_sign_update",
                    WidthRequest = 10,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                updateStack.Children.Add(updateImage);
                actionStack.Children.Add(updateStack);

                // EndAndExpand keeps the appeal link at the right end whether or not the update
                // link is visible.
                var appealLabel = new Label
                {
                    Text = AppResource.Representations,
                    FontSize = 12,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                appealLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlue");
                appealLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowRepresentation");
                appealLabel.GestureRecognizers.Add(CreatePageCommandTap("BindingContext.AppealBtnCommand", contentGrid));
                actionStack.Children.Add(appealLabel);
                detailStack.Children.Add(actionStack);

                // This empty 30-unit row adds spacing below the last detail, which makes the row
                // taller and so lengthens the line in the left column.
                var footerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30
                };
                detailStack.Children.Add(footerStack);

                contentGrid.Children.Add(detailStack);
                viewCell.View = contentGrid;
                return viewCell;
            }

            /// <summary>
            /// Builds one horizontal line: a 15-wide icon followed by a gray 12-point label, with
            /// 15 units of top margin. visiblePath and textPath are property paths on the row's
            /// item; iconSource is an image resource name.
            /// </summary>
            private static StackLayout CreateIconLineStack(string visiblePath, string iconSource, string textPath)
            {
                var lineStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0, 15, 0, 0),
                    Spacing = 0
                };
                // The whole line, icon included, hides when the bound flag is false.
                lineStack.SetBinding(VisualElement.IsVisibleProperty, visiblePath);

                var icon = new Image
                {
                    WidthRequest = 15,
                    Source = iconSource
                };
                lineStack.Children.Add(icon);

                var textLabel = new Label
                {
                    Margin = new Thickness(5, 0, 0, 0),
                    FontSize = 12
                };
                textLabel.SetBinding(Label.TextProperty, textPath);
                textLabel.SetDynamicResource(Label.TextColorProperty, "SAPGray");
                lineStack.Children.Add(textLabel);

                return lineStack;
            }

            /// <summary>
            /// FindAncestor with typeof(Page) makes the enclosing Page the binding source, so a
            /// path such as "BindingContext.AppealBtnCommand" reads the command from the page's
            /// view model rather than from the row item. The parameter binds to contentGrid's
            /// BindingContext, which the grid inherits from the ViewCell, so the command receives
            /// the tapped record.
            /// </summary>
            private static TapGestureRecognizer CreatePageCommandTap(string commandPath, Grid contentGrid)
            {
                var tap = new TapGestureRecognizer();
                // The ancestor lookup can resolve only once the cell sits inside a Page's visual
                // tree.
                tap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding(commandPath, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
                // An explicit source makes the parameter the row item carried by contentGrid,
                // independent of the recognizer's own binding context.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                    new Binding("BindingContext", source: contentGrid));
                return tap;
            }
        }
    }
}
