/*
 * Builds a vertical block of row band views for one list cell. The source is either a plain list
 * of row band models (LayoutItem) or a full list band model (ListBandModel), and each bindable
 * property drives its own build path. The offsets and IsShowLine are ordinary properties read at
 * build time, so they must be set before the bindable property that triggers the build. Once row
 * views exist, a later ListBandModel does not rebuild; it only rebinds the column views to
 * matching column models by field name, keeping the visual structure and swapping the data.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    public class ListBandView : StackLayout
    {
        public static readonly BindableProperty LayoutItemProperty
            = BindableProperty.Create("LayoutItem", typeof(List<OARowBandModel>), typeof(ListBandView), default(List<OARowBandModel>), BindingMode.OneWay, propertyChanged: LayoutItemChanged);

        public static readonly BindableProperty ListBandModelProperty
    = BindableProperty.Create(nameof(ListBandModel), typeof(OAListBandModel), typeof(ListBandView), default(OAListBandModel), BindingMode.OneWay, propertyChanged: ListBandModelChanged);

        public OAListBandModel ListBandModel
        {
            get { return (OAListBandModel)GetValue(ListBandModelProperty); }
            set { SetValue(ListBandModelProperty, value); }
        }
        public List<OARowBandModel> LayoutItem
        {
            get { return (List<OARowBandModel>)GetValue(LayoutItemProperty); }
            set { SetValue(LayoutItemProperty, value); }
        }

        /// <summary>
        /// The left, right and total width offsets are passed unchanged to every RowBandView
        /// created afterwards. Changing them later does not touch rows that already exist.
        /// </summary>
        private int _leftOffset;
        public int LeftOffset
        {
            get { return _leftOffset; }
            set { _leftOffset = value; }
        }

        private int _rightOffset;
        public int RightOffset
        {
            get { return _rightOffset; }
            set { _rightOffset = value; }
        }

        private int _totalWidthOffset;
        public int TotalWidthOffset
        {
            get { return _totalWidthOffset; }
            set { _totalWidthOffset = value; }
        }

        /// <summary>
        /// Adds a dividing line above and below the rows, and only in the ListBandModel path.
        /// </summary>
        private bool _isShowLine;

        public bool IsShowLine
        {
            get { return _isShowLine; }
            set { _isShowLine = value; }
        }

        public bool IsShowInnerLine = true;

        public ListBandView()
        {
            this.Orientation = StackOrientation.Vertical;
            this.Spacing = 0;
            this.BackgroundColor = Color.White;
        }

        static void LayoutItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var node = (ListBandView)bindable;
            // In both change handlers null values are ignored, so clearing a property keeps the
            // existing rows.
            if (newValue == null)
                return;
            node.ConfigLayoutInfo();
        }

        static void ListBandModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var node = (ListBandView)bindable;
            if (newValue == null)
                return;
            node.ConfigLayoutInfoWithModel();
        }

        private void UpdateLayoutInfoWithModel()
        {
            // Walks the existing views two levels deep. For each ColumnBandView it takes the first
            // column model in any row whose FieldName matches after SAPToString, and the flag
            // stops the outer row loop once a match is found. Columns with no match keep their
            // previous binding context.
            foreach (var layoutInfo in this.Children)
            {
                RowBandView rowBandView = layoutInfo as RowBandView;
                if (rowBandView != null)
                {
                    foreach (var cellItem in rowBandView.Children)
                    {
                        ColumnBandView columnView = cellItem as ColumnBandView;
                        if (columnView != null)
                        {
                            bool isFound = false;
                            foreach (var listRowModel in this.ListBandModel.RowBandModels)
                            {
                                foreach (var columnModel in listRowModel.ColumnModels)
                                {
                                    if (columnModel.FieldName.SAPToString() == columnView.FieldName.SAPToString())
                                    {
                                        columnView.BindingContext = columnModel;

                                        isFound = true;
                                        break;
                                    }
                                }
                                if (isFound) { break; }
                            }
                        }
                    }
                }
            }
        }

        public void ConfigLayoutInfoWithModel()
        {
            if (this.ListBandModel == null)
                return;

            //检查是否是有新数据需要更新
            bool isCheckUpdateData = false;
            // Any existing RowBandView means the layout was already built, so only the data is
            // refreshed. The row count, lines and spacer from the first build stay as they were.
            foreach (var layoutInfo in this.Children)
            {
                if (layoutInfo is RowBandView)
                {
                    isCheckUpdateData = true;
                    break;
                }
            }
            if (isCheckUpdateData)
            {
                this.UpdateLayoutInfoWithModel();
                return;
            }

            this.Children.Clear();
            //添加其他头部样式??
            if (IsShowLine)
            {
                this.Children.Add(AddDividingLine(true));
            }
            //RowBand
            int rowBandCount = this.ListBandModel.RowBandModels.Count;
            // One RowBandView is made per row band, tagged with its index, which the LayoutItem
            // path does not set. Afterwards the minimum height is set to 45 units per row, so
            // three rows give 135.
            for (var i = 0; i < rowBandCount; i++)
            {
                var rowBand = this.ListBandModel.RowBandModels[i];
                var rowBandView = new RowBandView();
                rowBandView.ViewTag = i;
                rowBandView.LeftOffset = this.LeftOffset;
                rowBandView.RightOffset = this.RightOffset;
                rowBandView.TotalWidthOffset = this.TotalWidthOffset;
                rowBandView.UpdateContent(rowBand);
                this.Children.Add(rowBandView);
            }
            //添加其他底部样式??
            this.MinimumHeightRequest = rowBandCount * 45;
            if (IsShowLine)
            {
                this.Children.Add(AddDividingLine(true));
            }
            if (this.ListBandModel.RowDistance > 0)
            {
                var rowDistanceView = new StackLayout
                {
                    HeightRequest = ListBandModel.RowDistance,
                    BackgroundColor = (Color)Application.Current.Resources["SAPBackGround"]
                };
                // The spacer's visibility follows the model's ShowRowDistance through binding.
                // Label.IsVisibleProperty is the inherited VisualElement property, so it applies
                // to the StackLayout as well. The spacer's height is fixed at build time and does
                // not follow later RowDistance changes.
                rowDistanceView.BindingContext = this.ListBandModel;
                rowDistanceView.SetBinding(Label.IsVisibleProperty, "ShowRowDistance");
                this.Children.Add(rowDistanceView);
            }
        }

        private void ConfigLayoutInfo()
        {
            // An empty list returns before clearing, leaving earlier rows in place. This path adds
            // no dividing lines and sets no ViewTag or minimum height.
            if (LayoutItem.Count == 0)
                return;

            this.Children.Clear();

            //以下是非模型群数据的展示封装
            //RowBand
            int rowBandCount = LayoutItem.Count;
            for (var i = 0; i < rowBandCount; i++)
            {
                var rowBand = LayoutItem[i];
                var rowBandView = new RowBandView();
                rowBandView.LeftOffset = this.LeftOffset;
                rowBandView.RightOffset = this.RightOffset;
                rowBandView.TotalWidthOffset = this.TotalWidthOffset;
                rowBandView.UpdateContent(rowBand);
                this.Children.Add(rowBandView);
            }

            // The spacer is added only when ListBandModel is set
            // before LayoutItem; the spacer is skipped for the last cell.
            if (ListBandModel != null && !ListBandModel.IsLastCell && ListBandModel.RowDistance > 0)
            {
                var rowDistanceView = new StackLayout
                {
                    HeightRequest = ListBandModel.RowDistance,
                    BackgroundColor = (Color)Application.Current.Resources["SAPBackGround"]
                };
                this.Children.Add(rowDistanceView);
            }
        }

        /// <summary>
        /// Both callers pass true, so every line made here is marked as a first cell.
        /// </summary>
        private Xamarin.Forms.View AddDividingLine(bool isFirst = true)
        {
            return new DividingLineEx
            {
                IsFirstCell = isFirst
            };
        }
    }
}
