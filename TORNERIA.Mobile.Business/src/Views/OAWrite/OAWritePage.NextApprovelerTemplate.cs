/*
 * Builds the view tree for one tappable "next approver" row: a white vertical stack with a
 * dividing line above and below a horizontal row. The row holds a title label on the left and, to
 * its right, a read-only entry followed by an arrow. Tapping anywhere on the row runs the bound
 * OAWriteApprovelerCommand with the parameter "NextApproveler", and the entry shows the bound
 * NextApprovelerName. Both bindings resolve against whatever BindingContext the returned container
 * receives.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
        private sealed partial class NextApprovelerTemplate
        {
            internal object LoadDataTemplate()
            {
                var topLine = new DividingLineEx();

                var approvelerTap = new TapGestureRecognizer();
                // The command is looked up on the inherited BindingContext, so a context without
                // OAWriteApprovelerCommand leaves the row inert.
                approvelerTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OAWriteApprovelerCommand"));
                // A fixed string parameter lets the shared command tell which field was tapped.
                approvelerTap.CommandParameter = "NextApproveler";

                var titleLabel = new Label
                {
                    Text = AppResource.NextApproveler,
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = 15d
                };
                // A dynamic resource rather than a fixed color, so the text follows any later
                // change to the "SAPBlack" entry.
                titleLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");

                // Disabled so the name cannot be typed in; it changes only through the
                // NextApprovelerName binding.
                var nameEntry = new EntryEx
                {
                    Placeholder = AppResource.Please_Choose,
                    BackgroundColor = Color.Transparent,
                    IsEnabled = false,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.End,
                    FontSize = 15d
                };
                nameEntry.SetBinding(Entry.TextProperty, new Binding("NextApprovelerName"));
                nameEntry.SetDynamicResource(Entry.TextColorProperty, "SAPBlack");

                var rightArrow = new CellRightArrowEx
                {
                    Margin = new Thickness(3d, 0d, 0d, 0d),
                    HorizontalOptions = LayoutOptions.End
                };

                // FillAndExpand gives this inner stack the width left over after the label, and
                // zero spacing keeps the end-aligned name next to the arrow.
                var valueLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0d
                };
                valueLayout.Children.Add(nameEntry);
                valueLayout.Children.Add(rightArrow);

                var rowLayout = new StackLayout
                {
                    HeightRequest = 43d,
                    Orientation = StackOrientation.Horizontal,
                    Margin = new Thickness(15d, 0d, 15d, 0d)
                };
                rowLayout.GestureRecognizers.Add(approvelerTap);
                rowLayout.Children.Add(titleLabel);
                rowLayout.Children.Add(valueLayout);

                var bottomLine = new DividingLineEx();

                var container = new StackLayout
                {
                    BackgroundColor = Color.White,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0d,
                    HeightRequest = 44d
                };
                // Children stack top to bottom in the order they are added.
                container.Children.Add(topLine);
                container.Children.Add(rowLayout);
                container.Children.Add(bottomLine);

                return container;
            }
        }

        private sealed partial class TemplateScope
        {
            internal object[] parentValues;
            internal OAWritePage root;
        }
    }
}
