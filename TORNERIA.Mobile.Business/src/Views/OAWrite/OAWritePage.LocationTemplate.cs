/*
 * Builds a data template for a tappable location row: a white horizontal row with an icon and a
 * label, whose image, text, text color and tap command are all bound by name to the row's binding
 * context.
 */
using TORNERIA.Mobile.Business.ViewModels.OAWrite;
using TORNERIA.Mobile.Core.Controls;
using Vapolia.Lib.Ui;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private static DataTemplate CreateLocationTemplate()
        {
            // The factory runs once per realized item, so each row gets its own layout, recognizer
            // and views.
            return new DataTemplate(() =>
            {
                var layout = new StackLayout
                {
                    Padding = new Thickness(0, 0, 0, 15),
                    BackgroundColor = Color.White,
                    MinimumHeightRequest = 40,
                    Orientation = StackOrientation.Horizontal
                };

                var tap = new TapGestureRecognizer();
                // Resolved by name on the binding context, so that object must expose
                // OAWriteLocationCommand or tapping does nothing.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "OAWriteLocationCommand");
                layout.GestureRecognizers.Add(tap);

                var icon = new Image
                {
                    WidthRequest = 15,
                    Margin = new Thickness(15, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.Center
                };
                icon.SetBinding(Image.SourceProperty, "LocationIconImage");
                layout.Children.Add(icon);

                var label = new Label
                {
                    Margin = new Thickness(5, 0, 15, 0),
                    FontSize = 15
                };
                label.SetBinding(Label.TextProperty, "LocationContentValue");
                // Text and color bind to separate properties, so either can change alone.
                label.SetBinding(Label.TextColorProperty, "LocationColorValue");
                layout.Children.Add(label);

                return layout;
            });
        }
    }
}
