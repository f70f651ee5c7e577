/*
 * Builds the task-options block of the OA write page as a DataTemplate whose factory creates a
 * fresh view tree each time the template is instantiated, so no controls are shared between
 * instances. The view stacks a reminder row and two toggle rows between full-width dividers.
 * Between rows, the dividers are inset by 15 to line up with the rows' side margins. Every value
 * comes from bindings resolved against the view's inherited BindingContext: a tap command and
 * reminder text for the first row, and one boolean property for each switch. Small helpers keep
 * row height, icon width and font size uniform.
 */
using Prism.Events;
using Prism.Ioc;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private DataTemplate CreateTaskOptionsTemplate()
        {
            return new DataTemplate(CreateTaskOptionsView);
        }

        private object CreateTaskOptionsView()
        {
            var root = new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };
            root.Children.Add(new DividingLineEx());

            var remindRow = CreateOptionRow();
            // The whole row receives the tap, not the entry, so touching anywhere on the row runs
            // the bound command.
            var remindTap = new TapGestureRecognizer();
            remindTap.SetBinding(TapGestureRecognizer.CommandProperty, "OAWriteTaskRemidCommand");
            remindRow.GestureRecognizers.Add(remindTap);
            remindRow.Children.Add(CreateOptionIcon("task_remind.png"));
            remindRow.Children.Add(CreateOptionLabel(AppResource.Task_Notice));
            // Disabled so it only displays the chosen reminder and never takes focus or opens a
            // keyboard.
            var remindEntry = new EntryEx
            {
                Placeholder = AppResource.Please_Choose,
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15d
            };
            // When the bound text is empty, the placeholder stays visible instead.
            remindEntry.SetBinding(Entry.TextProperty, "TaskRemindStr");
            remindRow.Children.Add(remindEntry);
            remindRow.Children.Add(new CellRightArrowEx
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(3, 0, 0, 0)
            });
            root.Children.Add(remindRow);
            // The 15-unit left inset matches the row margin, so the separator starts under the
            // icons.
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });

            var importantRow = CreateOptionRow();
            importantRow.Children.Add(CreateOptionIcon("task_important.png"));
            importantRow.Children.Add(CreateOptionLabel(AppResource.Important));
            importantRow.Children.Add(CreateOptionSwitch("OATaskImportant"));
            root.Children.Add(importantRow);
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });

            var urgentRow = CreateOptionRow();
            urgentRow.Children.Add(CreateOptionIcon("task_urgent.png"));
            urgentRow.Children.Add(CreateOptionLabel(AppResource.Emergent));
            urgentRow.Children.Add(CreateOptionSwitch("OATaskUrgent"));
            root.Children.Add(urgentRow);
            // Closes the block with a full-width line, matching the top divider.
            root.Children.Add(new DividingLineEx());

            return root;
        }

        private static StackLayout CreateOptionRow()
        {
            // A fixed 44-unit height keeps all three rows equal whatever their content.
            return new StackLayout
            {
                Margin = new Thickness(15, 0, 15, 0),
                HeightRequest = 44d,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
        }

        private static Image CreateOptionIcon(string source)
        {
            return new Image
            {
                Source = source,
                WidthRequest = 18d,
                VerticalOptions = LayoutOptions.Center
            };
        }

        private Label CreateOptionLabel(string text)
        {
            return new Label
            {
                Text = text,
                Margin = new Thickness(15, 0, 5, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15d
            };
        }

        private static Switch CreateOptionSwitch(string path)
        {
            var toggle = new Switch
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            // The path is resolved on the view's BindingContext, which lets this helper serve both
            // the important and urgent flags.
            toggle.SetBinding(Switch.IsToggledProperty, path);
            return toggle;
        }    }
}
