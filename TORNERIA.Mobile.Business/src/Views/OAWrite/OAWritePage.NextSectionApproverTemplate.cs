/*
 * Builds a tappable 44-unit row for choosing the next-stage approver, with the tap running the
 * bound OAWriteNextSectionApprovelerCommand and the entry showing NextSectionApprovelerName, so
 * the choosing logic and its state live in the binding context, not here.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// Each call builds a new view tree, and both bindings resolve against the BindingContext
        /// the returned layout inherits from where it is placed.
        /// </summary>
        private object LoadNextSectionApproverTemplate()
        {
            // Spacing 0 stacks the divider, the 43-unit row and the second divider with no gaps
            // inside the 44-unit height request.
            var container = new StackLayout
            {
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Vertical,
                Spacing = 0d,
                HeightRequest = 44d
            };
            container.Children.Add(new DividingLineEx());

            var row = new StackLayout
            {
                HeightRequest = 43d,
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(15d, 0d, 15d, 0d)
            };
            var tap = new TapGestureRecognizer();
            // The binding is by path string, so the name must match the context's property
            // exactly; a mismatch leaves the tap doing nothing without raising an error.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OAWriteNextSectionApprovelerCommand"));
            row.GestureRecognizers.Add(tap);

            var title = new Label
            {
                Text = "用户阶段审批",
                VerticalOptions = LayoutOptions.Center,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15d
            };
            row.Children.Add(title);

            var valueLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0d
            };

            // IsEnabled false stops the user from typing here, so the shown text changes only when
            // the bound name property changes.
            var approverEntry = new EntryEx
            {
                Placeholder = AppResource.Please_Choose,
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15d
            };
            approverEntry.SetBinding(Entry.TextProperty, new Binding("NextSectionApprovelerName"));
            valueLayout.Children.Add(approverEntry);

            // The arrow sits after the entry, and the entry's FillAndExpand pushes it to the row's
            // right edge.
            valueLayout.Children.Add(new CellRightArrowEx
            {
                Margin = new Thickness(3d, 0d, 0d, 0d),
                HorizontalOptions = LayoutOptions.End
            });

            row.Children.Add(valueLayout);
            container.Children.Add(row);
            // A second divider closes the row at the bottom, matching the one added before it.
            container.Children.Add(new DividingLineEx());
            return container;
        }    }
}
