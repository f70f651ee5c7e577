/*
 * Small controls shared by the cells and pages. Most expose BindableProperties whose change
 * callbacks push the new value onto a built-in property or an inner view, so a binding alone
 * drives the visuals. DividingLineEx recomputes its margin, BadgeViewEx copies values onto its
 * label, and CarouselViewEx moves Position. EditorEx and CarouselViewEx also relay events outward,
 * one to an Action and the other to a command.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// The 0.5-high separator line of list cells. The first cell's line runs full width; other
    /// lines start 15 in, unless IsNoNeedMargin is set.
    /// </summary>
    public class DividingLineEx : BoxView
    {
        /// <summary>
        /// Both flags share MarginChanged, because either one can switch the line between full
        /// width and inset.
        /// </summary>
        public static readonly BindableProperty IsFirstCellProperty =
            BindableProperty.Create("IsFirstCell", typeof(bool), typeof(DividingLineEx), false, BindingMode.OneWay, null, MarginChanged);
        public bool IsFirstCell
        {
            get => (bool)GetValue(IsFirstCellProperty);
            set => SetValue(IsFirstCellProperty, value);
        }

        public static readonly BindableProperty IsNoNeedMarginProperty =
            BindableProperty.Create("IsNoNeedMargin", typeof(bool), typeof(DividingLineEx), false, BindingMode.OneWay, null, MarginChanged);
        public bool IsNoNeedMargin
        {
            get => (bool)GetValue(IsNoNeedMarginProperty);
            set => SetValue(IsNoNeedMarginProperty, value);
        }

        /// <summary>
        /// The callbacks only fire on change, so a line with both flags left at false keeps this
        /// 15-unit left inset.
        /// </summary>
        public DividingLineEx()
        {
            HeightRequest = 0.5;
            Color = Color.FromHex("#E5E5E5");
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Margin = new Thickness(15, 0, 0, 0);
        }

        static void MarginChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var line = (DividingLineEx)bindable;
            // For example, setting IsNoNeedMargin to true gives Thickness(0). Setting it back to
            // false while IsFirstCell is false gives 15 on the left again.
            line.Margin = line.IsFirstCell || line.IsNoNeedMargin ? new Thickness(0) : new Thickness(15, 0, 0, 0);
        }
    }

    /// <summary>
    /// The grey arrow at the right end of a tappable cell.
    /// </summary>
    public class CellRightArrowEx : Image
    {
        public CellRightArrowEx()
        {
            Source = "cell_right_arrow.png";
            WidthRequest = 7;
            HeightRequest = 12;
            VerticalOptions = LayoutOptions.Center;
            HorizontalOptions = LayoutOptions.End;
        }
    }

    /// <summary>
    /// Editor with the focus callback the designer cells use.
    /// </summary>
    public class EditorEx : Editor
    {
        /// <summary>
        /// This is a single callback: assigning it replaces any earlier one. It gets true on focus
        /// and false on unfocus, and nothing is called while it is null.
        /// </summary>
        public Action<bool> FoucsAction;

        public static readonly BindableProperty TextAlignmentProperty =
            BindableProperty.Create("TextAlignment", typeof(TextAlignment), typeof(EditorEx), TextAlignment.Start);
        public TextAlignment TextAlignment
        {
            get => (TextAlignment)GetValue(TextAlignmentProperty);
            set => SetValue(TextAlignmentProperty, value);
        }

        public EditorEx() : base()
        {
            Focused += (s, e) => FoucsAction?.Invoke(true);
            Unfocused += (s, e) => FoucsAction?.Invoke(false);
        }
    }

    /// <summary>
    /// Round red badge with a number.
    /// </summary>
    public class BadgeViewEx : Frame
    {
        /// <summary>
        /// The label is created in the constructor, before any property change can occur. The three
        /// callbacks below write straight to it.
        /// </summary>
        readonly Label _label;

        public static readonly BindableProperty BadgeTextProperty =
            BindableProperty.Create("BadgeText", typeof(string), typeof(BadgeViewEx), null, BindingMode.OneWay, null,
                (b, o, n) => ((BadgeViewEx)b)._label.Text = (string)n);
        public string BadgeText
        {
            get => (string)GetValue(BadgeTextProperty);
            set => SetValue(BadgeTextProperty, value);
        }

        public static readonly BindableProperty BadgeTextColorProperty =
            BindableProperty.Create("BadgeTextColor", typeof(Color), typeof(BadgeViewEx), Color.White, BindingMode.OneWay, null,
                (b, o, n) => ((BadgeViewEx)b)._label.TextColor = (Color)n);
        public Color BadgeTextColor
        {
            get => (Color)GetValue(BadgeTextColorProperty);
            set => SetValue(BadgeTextColorProperty, value);
        }

        /// <summary>
        /// The default of 12 matches the font size the constructor gives the label.
        /// </summary>
        public static readonly BindableProperty BadgeFontSizeProperty =
            BindableProperty.Create("BadgeFontSize", typeof(double), typeof(BadgeViewEx), 12d, BindingMode.OneWay, null,
                (b, o, n) => ((BadgeViewEx)b)._label.FontSize = (double)n);
        public double BadgeFontSize
        {
            get => (double)GetValue(BadgeFontSizeProperty);
            set => SetValue(BadgeFontSizeProperty, value);
        }

        public BadgeViewEx()
        {
            _label = new Label
            {
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Padding = new Thickness(5, 0);
            CornerRadius = 9;
            HasShadow = false;
            BackgroundColor = Color.FromHex("#F34A4A");
            // A minimum width of 18 is twice the corner radius of 9. Longer text widens the badge
            // beyond that.
            MinimumWidthRequest = 18;
            Content = _label;
        }
    }

    /// <summary>
    /// Button that carries an index.
    /// </summary>
    public class ButtonEx : Button
    {
        /// <summary>
        /// ButtonTag is a plain property, not a BindableProperty, so it cannot be the target of a
        /// binding.
        /// </summary>
        public int ButtonTag { get; set; }
    }

    /// <summary>
    /// Check box of the batch-approve list.
    /// </summary>
    public class BatchApproveCheckBoxEx : CheckBox
    {
    }

    /// <summary>
    /// Carousel of the image viewer, with the viewer's commands.
    /// </summary>
    public class CarouselViewEx : CarouselView
    {
        public static readonly BindableProperty ToItemIndexProperty =
            BindableProperty.Create("ToItemIndex", typeof(int), typeof(CarouselViewEx), 0, BindingMode.OneWay, null,
                (b, o, n) => ((CarouselViewEx)b).Position = (int)n);
        public int ToItemIndex
        {
            get => (int)GetValue(ToItemIndexProperty);
            set => SetValue(ToItemIndexProperty, value);
        }

        public static readonly BindableProperty CarouselViewItemChangedCommandProperty =
            BindableProperty.Create("CarouselViewItemChangedCommand", typeof(ICommand), typeof(CarouselViewEx), null);
        public ICommand CarouselViewItemChangedCommand
        {
            get => (ICommand)GetValue(CarouselViewItemChangedCommandProperty);
            set => SetValue(CarouselViewItemChangedCommandProperty, value);
        }

        public static readonly BindableProperty HiddenTitleViewCommandProperty =
            BindableProperty.Create("HiddenTitleViewCommand", typeof(ICommand), typeof(CarouselViewEx), null);
        public ICommand HiddenTitleViewCommand
        {
            get => (ICommand)GetValue(HiddenTitleViewCommandProperty);
            set => SetValue(HiddenTitleViewCommandProperty, value);
        }

        public static readonly BindableProperty AddLongPressGestureProperty =
            BindableProperty.Create("AddLongPressGesture", typeof(bool), typeof(CarouselViewEx), false);
        public bool AddLongPressGesture
        {
            get => (bool)GetValue(AddLongPressGestureProperty);
            set => SetValue(AddLongPressGestureProperty, value);
        }

        public static readonly BindableProperty LongPressCommandProperty =
            BindableProperty.Create("LongPressCommand", typeof(ICommand), typeof(CarouselViewEx), null);
        public ICommand LongPressCommand
        {
            get => (ICommand)GetValue(LongPressCommandProperty);
            set => SetValue(LongPressCommandProperty, value);
        }

        public CarouselViewEx()
        {
            CurrentItemChanged += (s, e) =>
            {
                // Comparing with true covers a null command: null?.CanExecute gives null, so
                // nothing runs. Position is passed both to CanExecute and to Execute.
                if (CarouselViewItemChangedCommand?.CanExecute(Position) == true)
                    CarouselViewItemChangedCommand.Execute(Position);
            };
        }
    }

    /// <summary>
    /// CollectionView used by the pages' grids and calendars.
    /// </summary>
    public class CollectionViewEx : CollectionView
    {
    }
}
