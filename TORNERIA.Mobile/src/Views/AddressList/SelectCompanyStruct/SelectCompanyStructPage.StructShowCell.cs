/*
 * Builds in code a list cell for one selectable structure row, with a checkbox, an icon, a title
 * and a one-line content label between divider lines, all bound to the row's binding context. A
 * transparent button over the checkbox area sends the row to the page's command, and FindColor
 * looks up colour keys from page resources before application resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
	public partial class SelectCompanyStructPage : ContentPage
	{
		object LoadStructShowCell()
		{
			var item = new AbsoluteLayout
			{
				StyleId = "Item",
				BackgroundColor = Color.White
			};

			var topLine = new TORNERIA.Mobile.Core.Controls.DividingLineEx();
			// Proportional width 1 makes the line span the whole row, while the height of 0.5
			// stays absolute.
			AbsoluteLayout.SetLayoutBounds(topLine, new Rectangle(0, 0, 1, 0.5));
			AbsoluteLayout.SetLayoutFlags(topLine, AbsoluteLayoutFlags.WidthProportional);
			topLine.SetBinding(TORNERIA.Mobile.Core.Controls.DividingLineEx.IsFirstCellProperty, "IsFirstCell");
			item.Children.Add(topLine);

			var checkBox = new CheckBox
			{
				Color = Color.Gray,
				Margin = new Thickness(15, 0, 0, 0),
				VerticalOptions = LayoutOptions.Center
			};
			checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsSelected");
			// With position-proportional flags, x 0 and y 0.5 keep the checkbox at the left edge,
			// centred vertically, and the margin moves it in by 15.
			AbsoluteLayout.SetLayoutBounds(checkBox, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(checkBox, AbsoluteLayoutFlags.PositionProportional);
			item.Children.Add(checkBox);

			var button = new Button
			{
				BackgroundColor = Color.Transparent
			};
			// With no flags, all values are absolute, so this 30 by 55 area covers the checkbox at
			// x 10 for the full row height.
			AbsoluteLayout.SetLayoutBounds(button, new Rectangle(10, 0, 30, 55));
			// Using the page as source resolves the command from the page's binding context, not
			// from the row item.
			button.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckedChangedCommand", source: this));
			button.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
			item.Children.Add(button);

			var icon = new Image();
			icon.SetBinding(Image.SourceProperty, "IconName");
			AbsoluteLayout.SetLayoutBounds(icon, new Rectangle(53, 10, 35, 35));
			item.Children.Add(icon);

			var title = new Label
			{
				FontSize = 16,
				TextColor = FindColor("SAPBlack"),
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			title.SetBinding(Label.TextProperty, "Title");
			// X is an absolute 105 and y is proportional, placing the title at 0.2 above the
			// content at 0.75.
			AbsoluteLayout.SetLayoutBounds(title, new Rectangle(105, 0.2, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(title, AbsoluteLayoutFlags.YProportional);
			item.Children.Add(title);

			var content = new Label
			{
				FontSize = 12,
				TextColor = FindColor("SAPGray"),
				MaxLines = 1,
				Margin = new Thickness(0, 0, 10, 0),
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			content.SetBinding(Label.TextProperty, "Content");
			AbsoluteLayout.SetLayoutBounds(content, new Rectangle(105, 0.75, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(content, AbsoluteLayoutFlags.YProportional);
			item.Children.Add(content);

			var bottomLine = new TORNERIA.Mobile.Core.Controls.DividingLineEx();
			// At y 54.5 with height 0.5, this line ends at 55, the same height as the button.
			AbsoluteLayout.SetLayoutBounds(bottomLine, new Rectangle(0, 54.5, 1, 0.5));
			AbsoluteLayout.SetLayoutFlags(bottomLine, AbsoluteLayoutFlags.WidthProportional);
			bottomLine.SetBinding(VisualElement.IsVisibleProperty, "IsLastCell");
			item.Children.Add(bottomLine);

			return new ViewCell
			{
				View = item
			};
		}

		Color FindColor(string key)
		{
			// Page resources win when a key exists in both places, and the cast expects the stored
			// value to be a Color.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (Color)value;
			return (Color)Xamarin.Forms.Application.Current.Resources[key];
		}
	}
}
