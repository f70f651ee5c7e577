/*
 * Builds one day cell for a month calendar: a 52-high grid holding a round 34x34 button centred
 * behind a label. The button colour, label text and text colour bind to the cell item's SelColor,
 * DayStr and TextColor. Tapping runs CalendarCellCommand from the nearest ancestor whose binding
 * context is a SAPCallBackBaseModel.
 */
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Application.WifiSign
{
	public partial class OAWifiSignFilterMonthPage : ContentPage
	{
		private View CreateCalendarCell()
		{
			var itemCellTotal = new Grid
			{
				StyleId = "ItemCellTotal",
				HeightRequest = 52
			};

			var cellLayout = new AbsoluteLayout
			{
				HeightRequest = 52,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var tapGesture = new TapGestureRecognizer();
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
				new Binding("CalendarCellCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SAPCallBackBaseModel))));
			// The command lives on the ancestor context, so the cell's own item is passed as the
			// parameter, read from the grid's BindingContext.
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty,
				new Binding("BindingContext", source: itemCellTotal));
			cellLayout.GestureRecognizers.Add(tapGesture);

			var selectionMarker = new Button
			{
				WidthRequest = 34,
				HeightRequest = 34,
				CornerRadius = 17
			};
			// Width and height of -1 mean auto-size, so the button keeps its 34x34 request while
			// PositionProportional centres it at 0.5, 0.5.
			AbsoluteLayout.SetLayoutBounds(selectionMarker, new Rectangle(0.5, 0.5, -1, -1));
			AbsoluteLayout.SetLayoutFlags(selectionMarker, AbsoluteLayoutFlags.PositionProportional);
			selectionMarker.SetBinding(VisualElement.BackgroundColorProperty, "SelColor");
			cellLayout.Children.Add(selectionMarker);

			var dayLabel = new Label
			{
				FontSize = 17,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.Center
			};
			dayLabel.SetBinding(Label.TextProperty, "DayStr");
			dayLabel.SetBinding(Label.TextColorProperty, "TextColor");
			// The label fills the whole layout and is added after the button, so its text draws on
			// top of the marker.
			AbsoluteLayout.SetLayoutBounds(dayLabel, new Rectangle(0, 0, 1, 1));
			AbsoluteLayout.SetLayoutFlags(dayLabel, AbsoluteLayoutFlags.All);
			cellLayout.Children.Add(dayLabel);

			itemCellTotal.Children.Add(cellLayout);
			return itemCellTotal;
		}
	}
}
