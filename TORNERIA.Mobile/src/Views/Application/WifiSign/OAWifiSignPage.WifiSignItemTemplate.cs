/*
 * Builds the visual cell for one Wi-Fi sign-in list row. Each call creates a new view tree. The
 * tree has three parts: a header with a round status badge and status text, a 167-unit sign image
 * with overlaid status and time, and a footer with an icon and GPS address. Every binding except
 * one reads properties of the row's own binding context. The tap command is read from the
 * enclosing page's binding context instead.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    public partial class OAWifiSignPage : ContentPage
    {
        private sealed class WifiSignItemTemplate
        {
            /// <summary>
            /// Returns a fresh ViewCell on every call, so rows never share view instances; the
            /// return type is object rather than ViewCell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                var root = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0d,
                    BackgroundColor = Color.White
                };

                var header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0d,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(19.5, 1d, 15d, 0d)
                };

                var badge = new AbsoluteLayout
                {
                    WidthRequest = 24d,
                    HeightRequest = 24d,
                    HorizontalOptions = LayoutOptions.Start
                };

                // A corner radius of 12 on the 24 by 24 badge makes the button a circle, whose
                // fill comes from the bound colour.
                var badgeButton = new Button { CornerRadius = 12 };
                // Bounds (0, 0, 1, 1) with all-proportional flags stretch the button over the
                // whole badge; the label below gets the same bounds and is added later, so it
                // draws on top.
                AbsoluteLayout.SetLayoutBounds(badgeButton, new Rectangle(0d, 0d, 1d, 1d));
                AbsoluteLayout.SetLayoutFlags(badgeButton, AbsoluteLayoutFlags.All);
                badgeButton.SetBinding(VisualElement.BackgroundColorProperty, "WorkStatusWordColor");
                badge.Children.Add(badgeButton);

                var badgeLabel = new Label
                {
                    FontSize = 12d,
                    TextColor = Color.White,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                AbsoluteLayout.SetLayoutBounds(badgeLabel, new Rectangle(0d, 0d, 1d, 1d));
                AbsoluteLayout.SetLayoutFlags(badgeLabel, AbsoluteLayoutFlags.All);
                badgeLabel.SetBinding(Label.TextProperty, "WorkStatusWord");
                badge.Children.Add(badgeLabel);

                header.Children.Add(badge);

                var statusLabel = new Label
                {
                    FontSize = 16d,
                    TextColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPBlack"],
                    Margin = new Thickness(15d, 5d, 0d, 0d)
                };
                statusLabel.SetBinding(Label.TextProperty, "WorkStatusContent");
                header.Children.Add(statusLabel);

                root.Children.Add(header);

                var signArea = new AbsoluteLayout
                {
                    Margin = new Thickness(0d, 45d, 0d, 0d),
                    HeightRequest = 167d
                };

                var signImage = new Image { IsEnabled = true };
                // Only X is proportional, so 0.5 centres the image horizontally while its size
                // stays a fixed 167 by 167. For example, in a 375-wide area the left edge is (375
                // - 167) * 0.5 = 104.
                AbsoluteLayout.SetLayoutBounds(signImage, new Rectangle(0.5, 0d, 167d, 167d));
                AbsoluteLayout.SetLayoutFlags(signImage, AbsoluteLayoutFlags.XProportional);
                signImage.SetBinding(Image.SourceProperty, "FooterBGIcon");

                var signTap = new TapGestureRecognizer();
                // The FindAncestor source walks up to the nearest Page, so the command comes from
                // the page's context, not the row item. No CommandParameter is set, so the command
                // is not told which row was tapped.
                signTap.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.WifiSignSignBtnCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
                signImage.GestureRecognizers.Add(signTap);
                signArea.Children.Add(signImage);

                var signText = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 12d,
                    IsEnabled = false
                };
                // Position (0.5, 0.5) with AutoSize centres the text block inside the 167-high
                // sign area, over the image.
                AbsoluteLayout.SetLayoutBounds(signText, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
                AbsoluteLayout.SetLayoutFlags(signText, AbsoluteLayoutFlags.PositionProportional);

                var signLabel = new Label
                {
                    FontSize = 17d,
                    TextColor = Color.White
                };
                signLabel.SetBinding(Label.TextProperty, "WorkStatusContent");
                signText.Children.Add(signLabel);

                var timeLabel = new Label
                {
                    TextColor = Color.FromRgba(255, 255, 255, 127),
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                timeLabel.SetBinding(Label.TextProperty, "TimeStr");
                signText.Children.Add(timeLabel);

                signArea.Children.Add(signText);
                root.Children.Add(signArea);

                // CenterAndExpand centres the icon and address pair as a group under the sign
                // area.
                var footer = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(0d, 15d, 0d, 15d),
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };

                var footerIcon = new Image { WidthRequest = 17d };
                footerIcon.SetBinding(Image.SourceProperty, "FooterStatusIcon");
                footer.Children.Add(footerIcon);

                var addressLabel = new Label { FontSize = 12d };
                addressLabel.SetBinding(Label.TextProperty, "GPSAddress");
                footer.Children.Add(addressLabel);

                root.Children.Add(footer);

                cell.View = root;
                return cell;
            }
        }
    }
}
