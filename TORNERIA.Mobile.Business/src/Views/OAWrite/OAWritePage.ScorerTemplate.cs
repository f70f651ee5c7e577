/*
 * Builds the scorer row as a DataTemplate. It is a white 44-high block with a dividing line above
 * and below. Between them sit the "Scorer" label, a read-only entry showing ScorerName and a right
 * arrow. A tap anywhere on the row runs OAWriteApprovelerCommand with "Scorer" as the parameter.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
	public partial class OAWritePage : ContentPage
	{
		private DataTemplate CreateScorerTemplate ()
		{
			// The lambda runs each time the template is instantiated, so every row gets its own
			// gesture and views.
			return new DataTemplate (() =>
			{
				// The approver row runs the same OAWriteApprovelerCommand with "Approveler". This
				// parameter is what tells the two callers apart.
				var tapGesture = new TapGestureRecognizer
				{
					CommandParameter = "Scorer"
				};
				// The binding resolves against the template's BindingContext, so the command must
				// exist on whatever object the row is bound to.
				tapGesture.SetBinding (TapGestureRecognizer.CommandProperty, new Binding ("OAWriteApprovelerCommand"));

				var scorerLabel = new Label
				{
					Text = AppResource.Scorer,
					VerticalOptions = LayoutOptions.Center,
					TextColor = GetResourceColor ("SAPBlack"),
					FontSize = 15
				};

				// IsEnabled is false, so the field only displays the chosen name and never opens a
				// keyboard.
				var scorerEntry = new EntryEx
				{
					Placeholder = AppResource.Please_Choose,
					BackgroundColor = Color.Transparent,
					IsEnabled = false,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					HorizontalTextAlignment = TextAlignment.End,
					TextColor = GetResourceColor ("SAPBlack"),
					FontSize = 15
				};
				scorerEntry.SetBinding (Entry.TextProperty, new Binding ("ScorerName"));

				var valueLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Spacing = 0
				};
				valueLayout.Children.Add (scorerEntry);
				valueLayout.Children.Add (new CellRightArrowEx
				{
					Margin = new Thickness (3, 0, 0, 0),
					HorizontalOptions = LayoutOptions.End
				});

				// A row height of 43 plus the two 0.5 dividing lines equals the 44 requested by
				// the outer layout.
				var rowLayout = new StackLayout
				{
					HeightRequest = 43,
					Orientation = StackOrientation.Horizontal,
					Margin = new Thickness (15, 0, 15, 0)
				};
				// The tap is attached to the whole row, so the label, field and arrow all trigger
				// the pick.
				rowLayout.GestureRecognizers.Add (tapGesture);
				rowLayout.Children.Add (scorerLabel);
				rowLayout.Children.Add (valueLayout);

				var rootLayout = new StackLayout
				{
					BackgroundColor = Color.White,
					Orientation = StackOrientation.Vertical,
					Spacing = 0,
					HeightRequest = 44
				};
				rootLayout.Children.Add (new DividingLineEx ());
				rootLayout.Children.Add (rowLayout);
				rootLayout.Children.Add (new DividingLineEx ());

				return rootLayout;
			});
		}
	}
}
