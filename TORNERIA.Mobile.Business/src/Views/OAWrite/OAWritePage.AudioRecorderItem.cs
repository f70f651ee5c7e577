/*
 * Builds, in code, one audio recording row for the page and looks up colors by resource key.
 * CreateAudioRecorderItem stacks two layers in a white absolute layout. The first is a colored
 * strip with a recorder icon, a delete icon and a play-time label. The second is a row of
 * transparent buttons laid over the strip, which catches taps for play and delete. The strip's
 * color comes from FindPageResource, which checks the page's resources before the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private View CreateAudioRecorderItem()
        {
            var itemLayout = new AbsoluteLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = 70,
                VerticalOptions = LayoutOptions.Center
            };

            // The strip's 180 width matches the button overlay's width, so the overlay's play and
            // delete areas line up over the icon and delete-icon regions.
            var recorderLayout = new StackLayout
            {
                Padding = new Thickness(12, 3, 10, 0),
                Margin = new Thickness(10, 10, 0, 10),
                BackgroundColor = (Color)FindPageResource("SAPNavBG"),
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                WidthRequest = 180,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = 50
            };

            var iconLayout = new StackLayout
            {
                Margin = new Thickness(3, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 50
            };
            iconLayout.Children.Add(new Image
            {
                Source = "oa_write_audio_recorder",
                WidthRequest = 40,
                VerticalOptions = LayoutOptions.CenterAndExpand
            });
            recorderLayout.Children.Add(iconLayout);

            var infoLayout = new StackLayout
            {
                Margin = new Thickness(7, 0, 0, 0),
                Orientation = StackOrientation.Vertical,
                WidthRequest = 120,
                Spacing = 0,
                HeightRequest = 50
            };

            var deleteIconLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            // EndAndExpand inside the horizontal row pushes the small delete icon to the strip's
            // right edge.
            deleteIconLayout.Children.Add(new Image
            {
                BackgroundColor = Color.Transparent,
                Source = "oa_write_delete_icon",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 13
            });
            infoLayout.Children.Add(deleteIconLayout);

            // The negative top padding pulls the time label up, closer to the delete icon row.
            var timeLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(0, -5, 0, 0)
            };
            var timeLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            // This path is resolved against whatever BindingContext the row inherits from its
            // parent, unlike the buttons below, which bind through the page itself.
            timeLabel.SetBinding(Label.TextProperty, "AudioRecorderPlayTime");
            timeLayout.Children.Add(timeLabel);
            infoLayout.Children.Add(timeLayout);
            recorderLayout.Children.Add(infoLayout);

            itemLayout.Children.Add(recorderLayout);

            var buttonLayout = new AbsoluteLayout
            {
                Margin = new Thickness(12, 0, 0, 0),
                WidthRequest = 180
            };
            // Proportional position 0,0 puts the overlay at the item's top-left corner. AutoSize
            // lets its WidthRequest of 180 set its width.
            AbsoluteLayout.SetLayoutBounds(buttonLayout, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(buttonLayout, AbsoluteLayoutFlags.PositionProportional);

            var playButton = new Button
            {
                BackgroundColor = Color.Transparent
            };
            // Proportional bounds give play 70% of the overlay, for example 126 of 180 units,
            // starting at the left edge.
            AbsoluteLayout.SetLayoutBounds(playButton, new Rectangle(0, 0, 0.7, 1));
            AbsoluteLayout.SetLayoutFlags(playButton, AbsoluteLayoutFlags.All);
            // Binding with the page as source reads the command from the page's BindingContext,
            // wherever the row ends up in the tree.
            playButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.AudioRecorderPlayCommand", source: this));
            buttonLayout.Children.Add(playButton);

            var deleteButton = new Button
            {
                BackgroundColor = Color.Transparent
            };
            // With x = 1, the proportional position right-aligns the button: (180 − 54) × 1 = 126.
            // The delete area therefore fills the remaining 54 units.
            AbsoluteLayout.SetLayoutBounds(deleteButton, new Rectangle(1, 0, 0.3, 1));
            AbsoluteLayout.SetLayoutFlags(deleteButton, AbsoluteLayoutFlags.All);
            deleteButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.AudioRecorderDeleteCommand", source: this));
            buttonLayout.Children.Add(deleteButton);

            itemLayout.Children.Add(buttonLayout);

            return itemLayout;
        }

        private object FindPageResource(string key)
        {
            // Page-level entries override application-level entries that have the same key.
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // If neither dictionary has the key, the ResourceDictionary indexer throws
            // KeyNotFoundException instead of returning null.
            return Application.Current.Resources[key];
        }
    }
    
}
