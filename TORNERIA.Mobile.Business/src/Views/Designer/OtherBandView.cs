/*
 * Builds a 45-high grid row with columns sized 8*, 2* and 30 for bands that take no input.
 * UpdateContent fills the row from the model's Container: a caption styled from the band font, a
 * value bound to DisValue, and a right arrow. A tap searches the parent chain for the enclosing
 * OADesignEditPage and hands it the model.
 */
using Xamarin.Forms;
using TORNERIA.EntityModel.Mobile.Design;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Category;

namespace TORNERIA.Mobile.Business.Views.Designer
{
	//主要用于显示表头等无输入项布局
	public class OtherBandView : Grid
	{
		/// <summary>
		/// Kept so the tap handler can pass the model to the edit page.
		/// </summary>
		OAOtherBandModel _totherBandModel;

		public OtherBandView()
		{
			this.HeightRequest = 45;
			this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) });
			this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
			this.ColumnSpacing = 5;
		}

		/// <summary>
		/// The model becomes the binding context so the content label's DisValue binding resolves
		/// against it. Children and a tap recognizer are added on each call.
		/// </summary>
		public void UpdateContent(OAOtherBandModel otherBandModel)
		{
			this._totherBandModel = otherBandModel;
			this.BindingContext = otherBandModel;
			var titleView = GetTitleView(otherBandModel.Container as Container);
			this.Children.Add(titleView,0,0);
			var contentView = GetContentView(otherBandModel.Container as Container);
			this.Children.Add(contentView,1,0);
			var rightArraw = new CellRightArrowEx { HorizontalOptions = LayoutOptions.EndAndExpand };
			this.Children.Add(rightArraw,2,0);
			var tapRecognizer = new TapGestureRecognizer();
			tapRecognizer.Tapped += (s, e) => { CellTapAction(); };
			this.GestureRecognizers.Add(tapRecognizer);
		}

		/// <summary>
		/// Caption text and left margin depend on the band type. QueryBand and OtherFieldBand use
		/// the band's Left, and DetailTableBand adds its CaptionLeft, so Left 10 and CaptionLeft 6
		/// give a margin of 16. Any other type leaves the caption empty.
		/// </summary>
		View GetTitleView(Container containerBand) {
			var titleLb = new Label{ MaxLines = 1, LineBreakMode = LineBreakMode.TailTruncation,VerticalOptions = LayoutOptions.Center };
			if ((containerBand as QueryBand) != null)
			{
				titleLb.Text = (containerBand as QueryBand).Caption;
				titleLb.Margin = new Thickness(containerBand.Left, 0, 5, 0);
			}
			else if ((containerBand as DetailTableBand) != null)
			{
				titleLb.Text = (containerBand as DetailTableBand).Caption;
				titleLb.Margin = new Thickness(containerBand.Left + (containerBand as DetailTableBand).CaptionLeft, 0, 5, 0);
			}
			else if ((containerBand as OtherFieldBand) != null)
			{
				titleLb.Text = (containerBand as OtherFieldBand).Caption;
				titleLb.Margin = new Thickness(containerBand.Left, 0, 5, 0);
			}
			if (containerBand.Font != null)
			{
				titleLb.TextColor = ObjectCategory.SAPColor(containerBand.Font.Color);
				// The font's alignment value is cast directly, so its numbers must line up with
				// TextAlignment. A size of 0 or less keeps the default size.
				titleLb.HorizontalTextAlignment = (TextAlignment)containerBand.Font.Alignment;
				if (containerBand.Font.Size > 0)
					titleLb.FontSize = containerBand.Font.Size;
				if (containerBand.Font.Bold)
					titleLb.FontAttributes = FontAttributes.Bold;
			}
			return titleLb;
		}

		/// <summary>
		/// Only a DetailTableBand gets bound content; for any other band the label stays empty.
		/// Styling runs when ExpressFont is set, but it reads from Font.
		/// </summary>
		View GetContentView(Container containerBand)
		{
			var contentLb = new Label { MaxLines = 1, LineBreakMode = LineBreakMode.TailTruncation,VerticalOptions = LayoutOptions.Center };
			
			if ((containerBand as DetailTableBand) != null)
			{
				if ((containerBand as DetailTableBand).ExpressFont != null)
				{
					contentLb.TextColor = ObjectCategory.SAPColor((containerBand as DetailTableBand).Font.Color);
					contentLb.HorizontalTextAlignment = (TextAlignment)(containerBand as DetailTableBand).Font.Alignment;
					if ((containerBand as DetailTableBand).Font.Size > 0)
						contentLb.FontSize = (containerBand as DetailTableBand).Font.Size;
					if ((containerBand as DetailTableBand).Font.Bold)
						contentLb.FontAttributes = FontAttributes.Bold;
				}
				contentLb.SetBinding(Label.TextProperty, "DisValue");
			}
			return contentLb;
		}

		/// <summary>
		/// Searches up to 5 levels of parents for the edit page; if none is found, the tap does
		/// nothing.
		/// </summary>
		void CellTapAction()
		{
			OADesignEditPage page = ObjectCategory.CheckViewPageFather(this, 5) as OADesignEditPage;
			if (page == null) return;
			if (page as OADesignEditPage != null)
			{
				(page as OADesignEditPage).SpecialCellTapAction(_totherBandModel);
			}
		}
	}
}
