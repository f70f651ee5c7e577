/*
 * Builds, in code, a reusable data template for a white section holding two 44-unit-high rows
 * between dividing lines: a tappable participants row and an "important" toggle row. The created
 * views bind by property name to whatever binding context they inherit. Tapping the first row runs
 * OAWriteSendRangeCommand, its entry shows RangeDesc, and the switch binds to OATodoImportant.
 * Text colors come from the "SAPBlack" dynamic resource rather than a fixed color.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// Static, so one template is shared by every page instance; each time a view is needed,
        /// the template calls CreateSendRangeView, so every use gets its own fresh controls.
        /// </summary>
        private static readonly DataTemplate SendRangeTemplate = new DataTemplate(CreateSendRangeView);

        private static View CreateSendRangeView()
        {
            var section = new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };
            section.Children.Add(new DividingLineEx());

            var sendRangeRow = new StackLayout
            {
                Margin = new Thickness(15, 0, 15, 0),
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            // The gesture sits on the whole row, so a tap anywhere in its 44-unit height fires the
            // bound command; the path resolves against the inherited binding context.
            var sendRangeTap = new TapGestureRecognizer();
            sendRangeTap.SetBinding(TapGestureRecognizer.CommandProperty, "OAWriteSendRangeCommand");
            sendRangeRow.GestureRecognizers.Add(sendRangeTap);
            sendRangeRow.Children.Add(new Image
            {
                Source = "task_implement.png",
                WidthRequest = 18,
                VerticalOptions = LayoutOptions.Center
            });

            var participantsLabel = new Label
            {
                Text = AppResource.OA_Participants,
                Margin = new Thickness(15, 0, 5, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 15
            };
            // A dynamic resource is looked up by key and re-applied if that resource entry changes
            // later.
            participantsLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
            sendRangeRow.Children.Add(participantsLabel);

            // Disabled, so the entry only displays the bound range text; the range is chosen
            // through the row's tap command instead.
            var rangeEntry = new EntryEx
            {
                Placeholder = AppResource.Please_Choose,
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = 15
            };
            rangeEntry.SetBinding(Entry.TextProperty, "RangeDesc");
            rangeEntry.SetDynamicResource(Entry.TextColorProperty, "SAPBlack");
            sendRangeRow.Children.Add(rangeEntry);

            sendRangeRow.Children.Add(new CellRightArrowEx
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(3, 0, 0, 0)
            });
            section.Children.Add(sendRangeRow);

            // Indented 15 on the left to line up with the rows' margins, while the top and bottom
            // dividers span the full width.
            section.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });

            var importantRow = new StackLayout
            {
                Margin = new Thickness(15, 0, 15, 0),
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            importantRow.Children.Add(new Image
            {
                Source = "task_important.png",
                WidthRequest = 18,
                VerticalOptions = LayoutOptions.Center
            });

            var importantLabel = new Label
            {
                Text = AppResource.Important,
                Margin = new Thickness(15, 0, 5, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 15
            };
            importantLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
            importantRow.Children.Add(importantLabel);

            // EndAndExpand takes the row's leftover space and pushes the switch to the right edge.
            var importantSwitch = new Switch
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            // IsToggled binds two-way by default in Xamarin.Forms, so flipping the switch writes
            // back to OATodoImportant.
            importantSwitch.SetBinding(Switch.IsToggledProperty, "OATodoImportant");
            importantRow.Children.Add(importantSwitch);
            section.Children.Add(importantRow);

            section.Children.Add(new DividingLineEx());
            return section;
        }
    }
}
