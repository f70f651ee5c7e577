/*
 * Builds one row of a selectable user list as a new ViewCell on each call. Each visual is bound by
 * property name to the row's item: the checkbox to IsSelected, the avatar to IconUrl, the texts to
 * UserName and DeptInfo, and the edge lines to IsFirstCell and IsLastCell. Taps on the selection
 * area go to the page's CheckedChangedCommand, with the row item as the parameter.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    public partial class SelectCompanyStructPage
    {
        /// <summary>
        /// Children are added in stacking order, so later views draw over earlier ones. The button
        /// and the bottom line both assume a row height of 55 units.
        /// </summary>
        private object LoadDataTemplate()
        {
            var item = new AbsoluteLayout
            {
                StyleId = "Item",
                BackgroundColor = Color.White
            };

            var firstLine = new DividingLineEx();
            // A width of 1 with WidthProportional spans the full row width, while x, y and the 0.5
            // height stay in absolute units.
            AbsoluteLayout.SetLayoutBounds(firstLine, new Rectangle(0, 0, 1, 0.5));
            AbsoluteLayout.SetLayoutFlags(firstLine, AbsoluteLayoutFlags.WidthProportional);
            firstLine.SetBinding(DividingLineEx.IsFirstCellProperty, "IsFirstCell");
            item.Children.Add(firstLine);

            //选择框
            var checkBox = new CheckBox
            {
                Color = Color.Gray,
                Margin = new Thickness(15, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsSelected");
            // Proportional x 0 and y 0.5 pin the box to the left edge and centre it vertically.
            // Width and height of -1 let it size itself.
            AbsoluteLayout.SetLayoutBounds(checkBox, new Rectangle(0, 0.5, -1, -1));
            AbsoluteLayout.SetLayoutFlags(checkBox, AbsoluteLayoutFlags.PositionProportional);
            item.Children.Add(checkBox);

            //透明按钮
            var button = new Button
            {
                BackgroundColor = Color.Transparent
            };
            // This transparent 30 by 55 button is added after the checkbox, so it lies over it and
            // receives the taps in that strip.
            AbsoluteLayout.SetLayoutBounds(button, new Rectangle(10, 0, 30, 55));
            button.SetBinding(Button.CommandProperty,
                new Binding("BindingContext.CheckedChangedCommand", source: this)); //不能直接使用BindingContext
            button.SetBinding(Button.CommandParameterProperty,
                new Binding("BindingContext", source: item));
            item.Children.Add(button);

            //头像(用户标识)
            var headImage = new UserHeadImageEx();
            headImage.SetValue(ImageViewEx.PlaceHolderProperty, "icon_user_default.png");
            headImage.SetBinding(ImageViewEx.URLProperty, "IconUrl");
            AbsoluteLayout.SetLayoutBounds(headImage, new Rectangle(53, 10, 35, 35));
            item.Children.Add(headImage);

            //名称
            var nameLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 16,
                TextColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPBlack"]
            };
            nameLabel.SetBinding(Label.TextProperty, "UserName");
            // x 105 is absolute and sits past the avatar, which spans 53 to 88. y 0.2 is a
            // fraction of the spare height, so the name sits high and the department, at 0.75,
            // sits low.
            AbsoluteLayout.SetLayoutBounds(nameLabel, new Rectangle(105, 0.2, -1, -1));
            AbsoluteLayout.SetLayoutFlags(nameLabel, AbsoluteLayoutFlags.YProportional);
            item.Children.Add(nameLabel);

            var deptLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 12,
                TextColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPGray"],
                MaxLines = 1,
                Margin = new Thickness(0, 0, 10, 0)
            };
            deptLabel.SetBinding(Label.TextProperty, "DeptInfo");
            AbsoluteLayout.SetLayoutBounds(deptLabel, new Rectangle(105, 0.75, -1, -1));
            AbsoluteLayout.SetLayoutFlags(deptLabel, AbsoluteLayoutFlags.YProportional);
            item.Children.Add(deptLabel);

            var lastLine = new DividingLineEx();
            // y 54.5 with height 0.5 puts this line on the bottom edge of the 55-unit row. It is
            // shown only when IsLastCell is true.
            AbsoluteLayout.SetLayoutBounds(lastLine, new Rectangle(0, 54.5, 1, 0.5));
            AbsoluteLayout.SetLayoutFlags(lastLine, AbsoluteLayoutFlags.WidthProportional);
            lastLine.SetBinding(VisualElement.IsVisibleProperty, "IsLastCell");
            item.Children.Add(lastLine);

            return new ViewCell
            {
                View = item
            };
        }
    }
}
