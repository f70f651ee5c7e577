/*
 * Builds one row of an add-customer form from an OAAddCustomerCellModel: a title label above an
 * input that is either an auto-growing editor or a single-line entry, both bound through the
 * model's ContentBinding. When the model asks for a right arrow, the title and input go into a
 * two-column grid with the arrow beside them. If the model also names a command, tapping the row
 * runs that bound command with the model as parameter. A divider goes above the row content, and a
 * second one below it for the last cell. Nothing is built in the constructor; content appears only
 * once UpdateContent is called.
 */
using System;
using TORNERIA.Mobile.Core.Models.OA;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Core.Controls

{
    /// <summary>
    /// Stacks the row's pieces vertically with zero spacing so the dividers sit directly against
    /// the content.
    /// </summary>
    public class OAAddCustomerCellEx : StackLayout
    {
        public OAAddCustomerCellEx()
        {
            BackgroundColor = Color.White;
            Orientation = StackOrientation.Vertical;
            Spacing = 0;
        }

        /// <summary>
        /// Adds children in a fixed order: top divider, then the content, then a bottom divider for
        /// the last cell.
        /// </summary>
        public void UpdateContent(OAAddCustomerCellModel cellModel)
        {
            // With BindingSelf the model itself becomes the binding context, so the content
            // binding and tap command paths resolve against it.
            if (cellModel.BindingSelf)
            {
                BindingContext = cellModel;
            }
            var dividingLineEx = new DividingLineEx() { IsFirstCell = cellModel.IsFirstCell };
            Children.Add(dividingLineEx);
            if (cellModel.IsShowRightArrow)
            {
                // Column 0 takes the remaining width for the title (row 0) and the input (row 1);
                // column 1 is a fixed 30 units wide for the arrow.
                var grid = new Grid
                {
                    RowDefinitions = {
                        new RowDefinition{Height = GridLength.Auto},
                        new RowDefinition{Height = GridLength.Auto},
                    },
                    ColumnDefinitions = {
                        new ColumnDefinition(),
                        new ColumnDefinition{Width= new GridLength(30) }
                    }
                };
                grid.Children.Add(GetTitleLabel(cellModel), 0, 0);
                grid.Children.Add(GetContentInfo(cellModel), 0, 1);
                var cellRightArrowEx = new CellRightArrowEx()
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };

                grid.Children.Add(cellRightArrowEx);
                Grid.SetColumn(cellRightArrowEx, 1);
                // Spanning both rows keeps the arrow beside the title and the input together
                // rather than beside only one of them.
                Grid.SetRowSpan(cellRightArrowEx, 2);
                Children.Add(grid);
                // The recognizer goes on the whole row, so a tap anywhere in it fires the command.
                if (!string.IsNullOrEmpty(cellModel.TapCommndName))
                {
                    var panGesture = new TapGestureRecognizer();
                    var binding = new Binding()
                    {
                        Path = cellModel.TapCommndName,
                    };
                    // A path such as "BindingContext.X" is read from the nearest enclosing Page,
                    // which reaches the page's view model; any other path is read from this row's
                    // own binding context.
                    if (cellModel.TapCommndName.Contains("BindingContext."))
                    {
                        binding.Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page), 1);
                    }
                    // Passing the cell model lets one page command tell which row was tapped.
                    panGesture.CommandParameter = cellModel;
                    panGesture.SetBinding(TapGestureRecognizer.CommandProperty, binding);
                    GestureRecognizers.Add(panGesture);
                }
            }
            else
            {
                // Without an arrow, the title and input stack 5 units apart, with a 65-unit
                // minimum height request.
                var stackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 5,
                    MinimumHeightRequest = 65,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                stackLayout.Children.Add(GetTitleLabel(cellModel));
                stackLayout.Children.Add(GetContentInfo(cellModel));
                Children.Add(stackLayout);
            }

            if (cellModel.IsLastCell)
            {
                var dividingLine = new DividingLineEx();
                Children.Add(dividingLine);
            }
        }

        public void CellTapAction()
        {
        }

        public Label GetTitleLabel(OAAddCustomerCellModel cellModel)
        {
            return new Label()
            {
                Margin = new Thickness(15, 10, 15, 0),
                TextColor = (Color)Application.Current.Resources["SAPGray"],
                Text = cellModel.Title
            };
        }

        public View GetContentInfo(OAAddCustomerCellModel cellModel)
        {
            // A disabled field is read-only and gets an empty placeholder, so an empty disabled
            // field shows no hint text.
            if(cellModel.IsMulti)
            {
                var editorEx = new EditorEx()
                {
                    AutoSize = EditorAutoSizeOption.TextChanges,
                    Placeholder = cellModel.IsEnable ? cellModel.PlaceHolder : "",
                    Margin = new Thickness(13, 0, 15, 0),
                    TextColor = Color.Black,
                    IsReadOnly = !cellModel.IsEnable
                };
                editorEx.SetBinding(Editor.TextProperty, cellModel.ContentBinding);

                return editorEx;
            }
            else
            {
                var entryEx = new EntryEx()
                {
                    Margin = new Thickness(13, 0, 15, 0),
                    TextColor = Color.Black,
                    Keyboard = cellModel.Keyboard,
                    Placeholder = cellModel.IsEnable ? cellModel.PlaceHolder : "",
                    IsReadOnly = !cellModel.IsEnable
                };
                // Only Location cells get a blue placeholder; the other cell types keep the
                // default colour.
                if (cellModel.CellType == Models.Enums.OAAddCustomerCellTypeEnum.Location)
                {
                    entryEx.PlaceholderColor = Color.Blue;
                }

                entryEx.SetBinding(Entry.TextProperty, cellModel.ContentBinding);
                return entryEx;
            }
        }

    }
}
