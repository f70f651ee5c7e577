/*
 * Builds list-view cells in code: a header cell for grouped lists, whose label shows each group's
 * GroupTitle, and a thin transparent separator cell. Both templates read their colors through
 * FindResource, which looks in the page's resources first and then the application's, and returns
 * null when neither has the key.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    public partial class SelectCompanyStructPage : ContentPage
    {
        /// <summary>
        /// The lambda runs each time the list needs a header, so every group gets its own new cell,
        /// layout and label.
        /// </summary>
        private DataTemplate CreateGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new ViewCell { Height = 20d };

                var header = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = 20d
                };
                // The background is set only if the resource exists and is a Color; otherwise the
                // layout keeps its default background.
                var background = FindResource("SAPBackGround");
                if (background is Color backgroundColor)
                {
                    header.BackgroundColor = backgroundColor;
                }

                var title = new Label
                {
                    HeightRequest = 20d,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15d, 0d, 0d, 0d),
                    FontSize = 11d,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // The path is resolved against each group object's binding context, so group items
                // need a GroupTitle property.
                title.SetBinding(Label.TextProperty, "GroupTitle");
                var textColor = FindResource("SAPGray");
                if (textColor is Color grayColor)
                {
                    title.TextColor = grayColor;
                }

                header.Children.Add(title);
                cell.View = header;
                return cell;
            });
        }

        private DataTemplate CreateSeparatorTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new ViewCell { Height = 0.5 };
                var line = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 1d,
                    BackgroundColor = Color.Transparent,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                cell.View = line;
                return cell;
            });
        }

        /// <summary>
        /// A page entry wins over an application entry with the same key, and callers type-check
        /// the result because a missing key gives null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // The null-conditional check covers the case where no Application is running.
            if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }
    }
}
