/*
 * Builds in code the row cell for a list of selectable users: a checkbox, a transparent tap target
 * over it, an avatar, a name and dividing lines, all placed in a 55-unit-tall absolute layout.
 * Each row view binds to its own data item, while taps go to a command on the page's binding
 * context, with the row item passed along.
 */
namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    using TORNERIA.Mobile.Core.Controls;
    using Xamarin.Forms;

    public partial class SelectCompanyStructPage : ContentPage
    {
        /// <summary>
        /// Each call builds a new ViewCell with its own set of child views.
        /// </summary>
        private object CreateItemCell()
        {
            var item = new AbsoluteLayout
            {
                StyleId = "Item",
                BackgroundColor = Color.White
            };

            var topLine = new DividingLineEx();
            // Because the flag covers width only, width 1 spans the full cell while x, y and the
            // 0.5 height stay absolute.
            AbsoluteLayout.SetLayoutBounds(topLine, new Rectangle(0d, 0d, 1d, 0.5d));
            AbsoluteLayout.SetLayoutFlags(topLine, AbsoluteLayoutFlags.WidthProportional);
            topLine.SetBinding(DividingLineEx.IsFirstCellProperty, new Binding("IsFirstCell"));
            item.Children.Add(topLine);

            var checkBox = new CheckBox
            {
                Color = Color.Gray,
                Margin = new Thickness(15d, 0d, 0d, 0d),
                VerticalOptions = LayoutOptions.Center
            };
            checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected"));
            // Width and height -1 mean autosize; with proportional position, y 0.5 centres
            // vertically and x 0 pins left, before the 15-unit margin.
            AbsoluteLayout.SetLayoutBounds(checkBox, new Rectangle(0d, 0.5d, -1d, -1d));
            AbsoluteLayout.SetLayoutFlags(checkBox, AbsoluteLayoutFlags.PositionProportional);
            item.Children.Add(checkBox);

            var checkButton = new Button
            {
                BackgroundColor = Color.Transparent
            };
            // The button is added after the checkbox, so it lies above it and covers x 10 to 40
            // over the full row height.
            AbsoluteLayout.SetLayoutBounds(checkButton, new Rectangle(10d, 0d, 30d, 55d));
            // With the page as the source, the path resolves against the page rather than the row
            // item.
            checkButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckedChangedCommand", source: this));
            // The parameter is the row's data item, which the layout inherits from the ViewCell.
            checkButton.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
            item.Children.Add(checkButton);

            var headImage = new UserHeadImageEx();
            headImage.SetValue(ImageViewEx.PlaceHolderProperty, "icon_user_default.png");
            headImage.SetBinding(ImageViewEx.URLProperty, new Binding("IconUrl"));
            // 10 + 35 + 10 = 55, so the avatar sits centred in the row.
            AbsoluteLayout.SetLayoutBounds(headImage, new Rectangle(53d, 10d, 35d, 35d));
            item.Children.Add(headImage);

            var nameLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 16d
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("UserName"));
            AbsoluteLayout.SetLayoutBounds(nameLabel, new Rectangle(105d, 0.5d, -1d, -1d));
            AbsoluteLayout.SetLayoutFlags(nameLabel, AbsoluteLayoutFlags.YProportional);
            nameLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
            item.Children.Add(nameLabel);

            var bottomLine = new DividingLineEx();
            // y 54.5 plus height 0.5 puts the line flush with the row's bottom edge.
            AbsoluteLayout.SetLayoutBounds(bottomLine, new Rectangle(0d, 54.5d, 1d, 0.5d));
            AbsoluteLayout.SetLayoutFlags(bottomLine, AbsoluteLayoutFlags.WidthProportional);
            bottomLine.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastCell"));
            item.Children.Add(bottomLine);

            return new ViewCell { View = item };
        }
    }
}
