/*
 * Builds the "send to" row for the write page as a code-built view and returns it as a plain
 * object. The row is a white vertical stack with a dividing line above and below a horizontal row.
 * That row holds a caption label, a read-only entry showing the bound RangeDesc text, and a right
 * arrow. Tapping the row runs the OAWriteSendRangeCommand found on the binding context.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;


namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// Both string bindings in this method resolve against the BindingContext the view inherits
        /// once it is placed on the page; this method never sets one.
        /// </summary>
        object LoadDataTemplate()
        {
            var stack = new StackLayout()
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                HeightRequest = 44
            };

            stack.Children.Add(new DividingLineEx());

            // Height 43 sits inside the outer stack's 44.
            var stack2 = new StackLayout()
            {
                HeightRequest = 43,
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(15, 0)
            };
            // The tap recognizer is attached to the whole inner row, so a tap on the label or the
            // arrow area reaches the command.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "OAWriteSendRangeCommand");
            stack2.GestureRecognizers.Add(tap);

            var label = new Label()
            {
                Text = AppResource.Send_To,
                TextColor = (Color)Application.Current.Resources["SAPBlack"],
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("15"),
            };
            label.Margin = new Thickness(0);
            label.VerticalOptions = LayoutOptions.Center;
            stack2.Children.Add(label);

            // FillAndExpand gives this stack all width left after the label, so the arrow ends up
            // at the right edge.
            var stackHorz = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };

            // Disabled, the entry is display only: it shows the RangeDesc text right-aligned, or
            // the placeholder when that text is empty.
            var entry = new EntryEx()
            {
                Placeholder = AppResource.Please_Choose,
                TextColor = (Color)Application.Current.Resources["SAPBlack"],
                FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("15"),
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("End"),
            };
            entry.SetBinding(Entry.TextProperty, "RangeDesc");
            stackHorz.Children.Add(entry);

            var ramignarr = new CellRightArrowEx()
            {
                Margin = new Thickness(3, 0, 0, 0),
                HorizontalOptions = LayoutOptions.End
            };
            stackHorz.Children.Add(ramignarr);
            stack2.Children.Add(stackHorz);

            stack.Children.Add(stack2);
            // This second line closes the row at the bottom, mirroring the line added first.
            stack.Children.Add(new DividingLineEx());

            return stack;
        }
    }
}
