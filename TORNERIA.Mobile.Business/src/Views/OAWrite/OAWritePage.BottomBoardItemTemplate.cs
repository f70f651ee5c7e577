/*
 * Builds the cell template for the bottom board list, where each item is a two-row grid with a
 * tappable image bound to NormalImage above a centered label bound to Name. Tapping the image runs
 * the page view model's ItemSelectedCommand and passes that cell's data item as the parameter.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ItemTappedEventArgs = Xamarin.Forms.ItemTappedEventArgs;
using ListView = Xamarin.Forms.ListView;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    /// <summary>
    /// OA发文
    /// </summary>
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// The factory lambda runs once per realized item, so each cell gets its own controls and
        /// tap recognizer.
        /// </summary>
        private DataTemplate CreateBoardItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var boardItem = new Grid
                {
                    StyleId = "BoardItem",
                    Padding = new Thickness(0),
                    HeightRequest = 120
                };
                // Two equal star rows split the fixed 120 height into about 60 each, with the
                // image in row 0 and the label in row 1.
                boardItem.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                boardItem.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var imageStack = new StackLayout();
                Grid.SetRow(imageStack, 0);

                var image = new Image
                {
                    Margin = new Thickness(0, 10, 0, 0),
                    WidthRequest = 58,
                    HeightRequest = 58
                };
                image.SetBinding(Image.SourceProperty, "NormalImage");

                var tap = new TapGestureRecognizer();
                // With the page as source, the path reaches the page's view model rather than the
                // cell's item.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemSelectedCommand", source: this));
                // This binds to the grid's context, which is the data item of this cell.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: boardItem));
                image.GestureRecognizers.Add(tap);

                imageStack.Children.Add(image);
                boardItem.Children.Add(imageStack);

                var nameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 10, 0, 0),
                    TextColor = (Color)Application.Current.Resources["SAPBlack"],
                    FontSize = 12
                };
                Grid.SetRow(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, "Name");
                boardItem.Children.Add(nameLabel);

                return boardItem;
            });
        }
    }
}
