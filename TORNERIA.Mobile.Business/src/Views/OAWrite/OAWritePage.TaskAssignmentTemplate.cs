/*
 * Builds the task-assignment block of the write page: a white vertical stack holding three
 * tappable 44-unit rows for executor, follower and finish time, separated by dividers. Each row
 * binds its tap command and its displayed text by path against the inherited binding context. The
 * executor and follower rows share one command and tell themselves apart by a string parameter.
 * Text colors come from page resources first, then application resources.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// Full-width dividers close the block at top and bottom, while the inner dividers are
        /// inset 15 to line up with the rows' left margin.
        /// </summary>
        private object LoadTaskAssignmentTemplate()
        {
            var root = new StackLayout
            {
                BackgroundColor = Color.White,
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };
            root.Children.Add(new DividingLineEx());
            // This row and the follower row both invoke the same command, passing "Excutor" or
            // "Follower" as the parameter.
            root.Children.Add(CreateTaskRow("task_implement.png", AppResource.Excutor, "OAWriteApprovelerCommand", "Excutor", "ExcusorUserName", true));
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            root.Children.Add(CreateTaskRow("task_follow_up.png", AppResource.Followor, "OAWriteApprovelerCommand", "Follower", "FollowerUserName", true));
            root.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });
            // A null parameter leaves CommandParameter unset, and isSelection false drops the
            // arrow and keeps the entry's default text styling.
            root.Children.Add(CreateTaskRow("task_end.png", AppResource.Task_Finished_Time, "OAWriteChooseDateTimeCommand", null, "OAWriteTaskFinishedTime", false));
            root.Children.Add(new DividingLineEx());
            return root;
        }

        private StackLayout CreateTaskRow(string icon, string caption, string commandPath, string commandParameter, string valuePath, bool isSelection)
        {
            var row = new StackLayout
            {
                Margin = new Thickness(15, 0, 15, 0),
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };

            var tap = new TapGestureRecognizer();
            // The command is resolved by binding path, not passed as an object, so it follows
            // whatever binding context the row inherits.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            if (commandParameter != null)
            {
                tap.CommandParameter = commandParameter;
            }
            row.GestureRecognizers.Add(tap);

            row.Children.Add(new Image
            {
                Source = icon,
                WidthRequest = 18,
                VerticalOptions = LayoutOptions.Center
            });

            row.Children.Add(new Label
            {
                Text = caption,
                Margin = new Thickness(15, 0, 5, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = GetColorResource("SAPBlack"),
                FontSize = 15
            });

            // The entry is disabled, so it only displays the bound value, and it shows the
            // placeholder while that value is empty.
            var value = new EntryEx
            {
                Placeholder = AppResource.Please_Choose,
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End
            };
            value.SetBinding(Entry.TextProperty, valuePath);
            if (isSelection)
            {
                value.TextColor = GetColorResource("SAPBlack");
                value.FontSize = 15;
            }
            row.Children.Add(value);

            if (isSelection)
            {
                row.Children.Add(new CellRightArrowEx
                {
                    HorizontalOptions = LayoutOptions.End,
                    Margin = new Thickness(3, 0, 0, 0)
                });
            }

            return row;
        }

        private Color GetColorResource(string key)
        {
            // Page-level resources take precedence over application resources. The cast fails if
            // the stored value is not a Color.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (Color)value;
            }
            return (Color)Application.Current.Resources[key];
        }
    }
}
