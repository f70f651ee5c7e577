/*
 * Builds the list-row template for the monthly Wi‑Fi sign statistics as a ViewCell of fixed
 * height. A top grid shows the bound user name and two icon-plus-time pairs, a seven-column grid
 * below shows six bound counts, and a divider line ends the row. The time labels take their color
 * from FindResource, so the row-building method relies on instance state, while the count-label
 * helpers are static.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    public partial class OAWifiSignFilterMonthPage
    {
        private sealed partial class MonthStatRowTemplate
        {
            private static readonly Color CountTextColor = new Color(0.4, 0.4, 0.4, 1.0);

            internal object LoadDataTemplate()
            {
                // The two grids request 23 + 44 = 67 of these 68 units, and the divider goes below
                // them.
                var rowLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0.0,
                    HeightRequest = 68.0,
                    BackgroundColor = Color.White
                };

                // With star widths 2:1:1 the name column gets half the row width; on a 360-wide
                // row that is 180, 90 and 90.
                var summaryGrid = new Grid { HeightRequest = 23.0 };
                summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var userNameLabel = new Label
                {
                    FontSize = 12.0,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(13.0, 0, 0, 0)
                };
                // String paths are resolved against the cell's BindingContext at runtime, so a
                // mistyped path leaves the label empty instead of failing to build.
                userNameLabel.SetBinding(Label.TextProperty, "UserName");
                summaryGrid.Children.Add(userNameLabel);

                summaryGrid.Children.Add(CreateTimeLayout(1, "wifi_sign_statistics", "WorkTime"));
                summaryGrid.Children.Add(CreateTimeLayout(2, "wifi_sign_statistics_sel", "RealWorkTime"));
                rowLayout.Children.Add(summaryGrid);

                var countGrid = new Grid { HeightRequest = 44.0 };
                // Seven equal columns: column 0 stays empty, and the six counts fill columns 1 to
                // 6, each one seventh of the width.
                for (int i = 0; i < 7; i++)
                {
                    countGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }

                var titleLabel = CreateCountLabel(0);
                // Column 0 uses the same styling as the counts but has no binding, so its text
                // never changes.
                titleLabel.Text = "";
                countGrid.Children.Add(titleLabel);
                countGrid.Children.Add(CreateBoundCountLabel(1, "SignIn"));
                countGrid.Children.Add(CreateBoundCountLabel(2, "SignOut"));
                countGrid.Children.Add(CreateBoundCountLabel(3, "Late"));
                countGrid.Children.Add(CreateBoundCountLabel(4, "LeaveEarly"));
                countGrid.Children.Add(CreateBoundCountLabel(5, "Absenteeism"));
                countGrid.Children.Add(CreateBoundCountLabel(6, "GPSSign"));
                rowLayout.Children.Add(countGrid);

                rowLayout.Children.Add(new DividingLineEx());

                // Returned as object so the caller can hand it straight to a DataTemplate factory;
                // each call creates a new set of views.
                var cell = new ViewCell { View = rowLayout };
                return cell;
            }

            private StackLayout CreateTimeLayout(int column, string imageSource, string timePath)
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 10.0,
                    HorizontalOptions = LayoutOptions.Start
                };
                // The column must be set before the layout is added to the grid's children so the
                // grid places it correctly.
                Grid.SetColumn(layout, column);

                layout.Children.Add(new Image
                {
                    Source = imageSource,
                    WidthRequest = 11.0,
                    VerticalOptions = LayoutOptions.Center
                });

                var timeLabel = new Label
                {
                    FontSize = 10.0,
                    TextColor = (Color)FindResource("SAPGray"),
                    VerticalTextAlignment = TextAlignment.Center
                };
                timeLabel.SetBinding(Label.TextProperty, timePath);
                layout.Children.Add(timeLabel);

                return layout;
            }

            private static Label CreateBoundCountLabel(int column, string path)
            {
                var label = CreateCountLabel(column);
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            private static Label CreateCountLabel(int column)
            {
                var label = new Label
                {
                    TextColor = CountTextColor,
                    FontSize = 14.0,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(label, column);
                return label;
            }

            private object FindResource(string key)
            {
                // Elements are checked in the order parentValues yields them, and the first one
                // whose own Resources hold the key wins.
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }
                // This is reached only when no element in parentValues has the key; the
                // application-wide dictionary is the last place searched.
                return global::Xamarin.Forms.Application.Current.Resources[key];
            }
        }
    }
}
