/*
 * Builds two code-defined cells for the field creation page that are linked through the view
 * model's IsDropItem property. The first cell holds a switch bound to IsDropItem. The second cell
 * is shown only while IsDropItem is true and runs AddCharCellCommand when tapped. So turning the
 * switch on reveals the add row, and turning it off hides it again. All binding paths resolve
 * against whatever binding context the cells inherit once they are placed on the page.
 */
using Prism.Services;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.ViewModels.Application.Template;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template
{
    public partial class OACreateFieldPage : ContentPage
    {
        /// <summary>
        /// Returns a white vertical cell made of an indented divider and a 44-unit-high row with an
        /// icon, a caption and a right-aligned switch.
        /// </summary>
        private View CreateCanChooseCell()
        {
            var cell = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                BackgroundColor = Color.White
            };
            // The whole cell, divider included, is hidden while IsShowCharCanChoose is false.
            cell.SetBinding(VisualElement.IsVisibleProperty, "IsShowCharCanChoose");
            cell.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 44,
                VerticalOptions = LayoutOptions.Center
            };
            row.Children.Add(new Image
            {
                Source = "",
                WidthRequest = 15,
                Margin = new Thickness(15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            });
            row.Children.Add(new Label
            {
                Text = AppResource.Can_Choose,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(15, 0, 0, 0)
            });

            var dropSwitch = new Switch
            {
                Margin = new Thickness(0, 0, 15, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // Switch.IsToggled binds two-way by default, so flipping the switch writes IsDropItem
            // back and drives the visibility of the cell from CreateAddBackupCell.
            dropSwitch.SetBinding(Switch.IsToggledProperty, "IsDropItem");
            row.Children.Add(dropSwitch);

            cell.Children.Add(row);
            return cell;
        }

        /// <summary>
        /// Builds the add row with the same layout and sizes as CreateCanChooseCell, so the two
        /// cells line up when stacked.
        /// </summary>
        private View CreateAddBackupCell()
        {
            var cell = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                BackgroundColor = Color.White
            };
            cell.SetBinding(VisualElement.IsVisibleProperty, "IsDropItem");
            cell.Children.Add(new DividingLineEx { Margin = new Thickness(15, 0, 0, 0) });

            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 44,
                VerticalOptions = LayoutOptions.Center
            };
            var tap = new TapGestureRecognizer();
            // The recognizer sits on the row itself, so a tap on the icon, the label or the empty
            // space all fire the command.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "AddCharCellCommand");
            row.GestureRecognizers.Add(tap);

            row.Children.Add(new Image
            {
                Source = "journal_plus_mark.png",
                WidthRequest = 15,
                Margin = new Thickness(15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            });
            row.Children.Add(new Label
            {
                Text = AppResource.Add_Backup,
                TextColor = (Color)FindStaticResource("SAPBlue"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(15, 0, 0, 0)
            });

            cell.Children.Add(row);
            return cell;
        }
    }
}
