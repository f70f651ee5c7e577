/*
 * Builds, in code, a list cell with a comment and a praise tab. Each tab is a button whose text
 * and colour come from the row item, and both buttons call the enclosing page's command. Under the
 * buttons, a one-unit strip holds two blue lines whose visibility is bound per row, marking the
 * active tab. The line colour is looked up by key, first in parent element resources and then in
 * application resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.Business.Views.OA {
	public partial class OABillDetailPage : ContentPage {
		sealed partial class ar
		{
			internal object LoadDataTemplate ()
			{
				var cell = new ViewCell { };
				// Each cell built from the template gets its own name scope, so names inside one
				// row never collide with another row's.
				NameScope.SetNameScope (cell, new NameScope ());
				var cellLayout = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };

				var buttonBar = new StackLayout { HeightRequest = 45, Orientation = StackOrientation.Horizontal, BackgroundColor = Color.White, Spacing = 0 };

				var commentButton = new Button { BackgroundColor = Color.Transparent, WidthRequest = 78 };
				commentButton.SetBinding (Button.TextProperty, "DetailCommentCount");
				commentButton.SetBinding (Button.TextColorProperty, "DetailCommentColor");
				// The row's BindingContext is the list item, so the relative source climbs to the
				// nearest ancestor Page and binds to the command on that page's BindingContext
				// instead.
				commentButton.SetBinding (Button.CommandProperty, new Binding ("BindingContext.ChangeCommentPrasieCommand", source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof(Page))));
				// Both buttons share one command, and the string parameter "0" (comment) or "1"
				// (praise) tells it which tab was tapped.
				commentButton.SetValue (Button.CommandParameterProperty, "0");
				buttonBar.Children.Add (commentButton);

				var praiseButton = new Button { BackgroundColor = Color.Transparent, WidthRequest = 78 };
				praiseButton.SetBinding (Button.TextProperty, "DetailPraiseCount");
				praiseButton.SetBinding (Button.TextColorProperty, "DetailPraiseColor");
				praiseButton.SetBinding (Button.CommandProperty, new Binding ("BindingContext.ChangeCommentPrasieCommand", source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestor, typeof(Page))));
				praiseButton.SetValue (Button.CommandParameterProperty, "1");
				buttonBar.Children.Add (praiseButton);

				cellLayout.Children.Add (buttonBar);

				var underline = new AbsoluteLayout { HeightRequest = 1, WidthRequest = 200 };
				AbsoluteLayout.SetLayoutBounds (underline, new Rectangle (0, 45, -1, -1));
				AbsoluteLayout.SetLayoutFlags (underline, AbsoluteLayoutFlags.PositionProportional);

				var commentLine = new BoxView { BackgroundColor = FindColor ("SAPBlue"), HeightRequest = 1, WidthRequest = 78 };
				commentLine.SetBinding (VisualElement.IsVisibleProperty, "DetailCommentVisiable");
				AbsoluteLayout.SetLayoutBounds (commentLine, new Rectangle (0, 0, -1, -1));
				AbsoluteLayout.SetLayoutFlags (commentLine, AbsoluteLayoutFlags.PositionProportional);
				underline.Children.Add (commentLine);

				var praiseLine = new BoxView { BackgroundColor = FindColor ("SAPBlue"), HeightRequest = 1, WidthRequest = 78 };
				praiseLine.SetBinding (VisualElement.IsVisibleProperty, "DetailPraiseVisiable");
				// An x of 78 equals the comment button's width, which places this line under the
				// second button.
				AbsoluteLayout.SetLayoutBounds (praiseLine, new Rectangle (78, 0, -1, -1));
				underline.Children.Add (praiseLine);

				cellLayout.Children.Add (underline);
				cell.View = cellLayout;
				return cell;
			}

			Color FindColor (string key)
			{
				// Returns the first match from a VisualElement in parentValues order; entries of
				// other types are skipped. If none match, it falls back to application resources,
				// where a missing key or a non-Color value throws.
				foreach (var value in parentValues)
					if (value is VisualElement element && element.Resources.TryGetValue (key, out var resource))
						return (Color)resource;
				return (Color)Application.Current.Resources[key];
			}
		}

		sealed partial class at
		{
			internal object[] parentValues;
			internal OABillDetailPage root;
			public at () 
			{
			}
		}
	}
}
