/*
 * Builds, in code, the view for one row of a project-template list: a 40-unit-high grid with an
 * icon, either a title-over-content pair or a single vertically centred title, and a delete
 * button. Displayed values bind to the row's own binding context. The tap and delete actions bind
 * to commands on the binding context of the nearest enclosing Page, and each passes the row's item
 * as its parameter.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
	public partial class OAWritePage : ContentPage
	{
		private sealed class ProjectTemplateList
		{
			internal sealed class ProjectTemplateItem
			{
				/// <summary>
				/// A new grid and new controls are created on every call, so no control is shared
				/// between rows.
				/// </summary>
				internal object LoadDataTemplate()
				{
					Grid itemGrid = new Grid();
					itemGrid.StyleId = "AddProjectItem";
					itemGrid.BackgroundColor = Color.White;
					itemGrid.HeightRequest = 40.0;
					itemGrid.RowSpacing = 0.0;
					itemGrid.ColumnSpacing = 0.0;
					// Widths are 45 for the icon, the remaining space for text and 15 for the
					// delete button. The two 20-unit rows add up to the 40-unit row height.
					itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
					itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
					itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15) });
					itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
					itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });

					TapGestureRecognizer tapGesture = new TapGestureRecognizer();
					// The row's own binding context is the list item, so the command is looked up
					// on the enclosing Page's binding context through a FindAncestor source
					// instead.
					tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ProjectTemplateCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
					// Binding to the grid's BindingContext hands the tapped row's item to
					// ProjectTemplateCommand.
					tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: itemGrid));
					itemGrid.GestureRecognizers.Add(tapGesture);

					Image iconImage = new Image();
					iconImage.WidthRequest = 25.0;
					iconImage.VerticalOptions = LayoutOptions.CenterAndExpand;
					iconImage.SetBinding(Image.SourceProperty, new Binding("IconName"));
					Grid.SetColumn(iconImage, 0);
					// Spanning both rows centres the icon against the full 40-unit height.
					Grid.SetRowSpan(iconImage, 2);
					itemGrid.Children.Add(iconImage);

					Label titleLabel = new Label();
					titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
					titleLabel.VerticalOptions = LayoutOptions.FillAndExpand;
					titleLabel.MaxLines = 1;
					Grid.SetColumn(titleLabel, 1);
					Grid.SetRow(titleLabel, 0);
					titleLabel.LineBreakMode = LineBreakMode.TailTruncation;
					titleLabel.FontSize = 13.0;
					titleLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
					titleLabel.HeightRequest = 20.0;
					titleLabel.VerticalTextAlignment = TextAlignment.Center;
					// The title and the content label below both bind to ShowNormalTitle, so they
					// show and hide together.
					titleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowNormalTitle"));
					itemGrid.Children.Add(titleLabel);

					Label contentLabel = new Label();
					contentLabel.SetBinding(Label.TextProperty, new Binding("Content"));
					contentLabel.SetDynamicResource(Label.TextColorProperty, "SAPGray");
					contentLabel.FontSize = 10.0;
					contentLabel.VerticalOptions = LayoutOptions.FillAndExpand;
					contentLabel.MaxLines = 1;
					Grid.SetColumn(contentLabel, 1);
					Grid.SetRow(contentLabel, 1);
					contentLabel.LineBreakMode = LineBreakMode.TailTruncation;
					contentLabel.HeightRequest = 20.0;
					contentLabel.VerticalTextAlignment = TextAlignment.Center;
					contentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowNormalTitle"));
					itemGrid.Children.Add(contentLabel);

					// Covers the same rows of column 1 as the two labels above. If ShowNormalTitle
					// and ShowOneLineTitle are both true, the texts draw over each other.
					Label oneLineTitleLabel = new Label();
					oneLineTitleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
					oneLineTitleLabel.VerticalOptions = LayoutOptions.FillAndExpand;
					oneLineTitleLabel.MaxLines = 1;
					Grid.SetColumn(oneLineTitleLabel, 1);
					Grid.SetRow(oneLineTitleLabel, 0);
					Grid.SetRowSpan(oneLineTitleLabel, 2);
					oneLineTitleLabel.LineBreakMode = LineBreakMode.TailTruncation;
					oneLineTitleLabel.FontSize = 13.0;
					oneLineTitleLabel.SetDynamicResource(Label.TextColorProperty, "SAPBlack");
					oneLineTitleLabel.HeightRequest = 40.0;
					oneLineTitleLabel.VerticalTextAlignment = TextAlignment.Center;
					oneLineTitleLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
					oneLineTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowOneLineTitle"));
					itemGrid.Children.Add(oneLineTitleLabel);

					ImageButton deleteButton = new ImageButton();
					deleteButton.Source = "icon_delete_btn.png";
					deleteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowDeleteBtn"));
					deleteButton.WidthRequest = 10.0;
					deleteButton.HorizontalOptions = LayoutOptions.EndAndExpand;
					deleteButton.IsEnabled = true;
					Grid.SetColumn(deleteButton, 2);
					Grid.SetRow(deleteButton, 0);
					deleteButton.VerticalOptions = LayoutOptions.Start;
					// Uses the same ancestor lookup as the row tap, but targets
					// DelProjectTemplateCommand, with the row's item as its parameter.
					deleteButton.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.DelProjectTemplateCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
					deleteButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("BindingContext", source: itemGrid));
					// The 5-unit right margin plus the 10-unit width exactly fills the 15-unit
					// third column.
					deleteButton.Margin = new Thickness(0.0, 0.0, 5.0, 0.0);
					itemGrid.Children.Add(deleteButton);
					return itemGrid;
				}
			}
		}
	}
}
