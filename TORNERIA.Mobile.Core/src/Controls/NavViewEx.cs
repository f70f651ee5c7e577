/*
 * Provide two centered title views for a navigation bar, each a vertical StackLayout that shows a
 * bindable Title and, once a non-null SubTitle arrives, a smaller subtitle line beneath it.
 * Property-changed callbacks build child views lazily: SubTitleChanged adds the subtitle label on
 * first use, and ShowDownArrowChanged replaces the plain title with a tappable row of title text
 * and a down-arrow image that runs DownArrowCommand. Every size allocation bumps ChangeNotic, so
 * anything bound to that property is notified after each layout pass. The second class repeats the
 * first with a red title background, a 20-unit right margin and a subtitle bottom margin, but it
 * keeps no allocated width and starts with no toolbar list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
namespace TORNERIA.Mobile.Core.Controls
{
    /// <summary>
    /// Child order is the optional arrow row at index 0, then nameLabel, then subLabel once it is
    /// created; nameLabel is always present but is hidden once the arrow row is shown.
    /// </summary>
    public class NavViewEx : StackLayout
    {
        /// <summary>
        /// Created in the constructor; TitleChanged writes every non-null Title here, even after
        /// the arrow row has hidden it.
        /// </summary>
        public Label nameLabel;
        /// <summary>
        /// Null until the first non-null SubTitle; SubTitleChanged creates it once and then only
        /// changes its text.
        /// </summary>
        public Label subLabel;
        /// <summary>
        /// Null until ShowDownArrow first becomes true; a non-null value also marks that the arrow
        /// row has already been built.
        /// </summary>
        public Label titleArrayLabel;
        /// <summary>
        /// Width from the latest OnSizeAllocated call; it stays 0 until the first layout pass.
        /// </summary>
        public double AllocatedWidth;
        /// <summary>
        /// Title, SubTitle and ShowDownArrow route changes to the static callbacks below, and each
        /// callback returns early on a null new value, so clearing a property leaves the previous
        /// text on screen.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: "Title", returnType: typeof(string), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: TitleChanged);
        public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(propertyName: "SubTitle", returnType: typeof(string), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: SubTitleChanged);
        public static readonly BindableProperty ShowDownArrowProperty = BindableProperty.Create(propertyName: "ShowDownArrow", returnType: typeof(bool), declaringType: typeof(NavViewEx), defaultValue: false, defaultBindingMode: BindingMode.OneWay, propertyChanged: ShowDownArrowChanged);
        /// <summary>
        /// No change callback: the tap handler reads this property at tap time, so a command bound
        /// after the arrow row is built still runs.
        /// </summary>
        public static readonly BindableProperty DownArrowCommandProperty = BindableProperty.Create(propertyName: "DownArrowCommand", returnType: typeof(Command), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty ToolBarItemsProperty = BindableProperty.Create(propertyName: "ToolBarItems", returnType: typeof(List<ToolbarItem>), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// Counter with no callback of its own; OnSizeAllocated adds one on each pass so that
        /// bindings on it fire after layout.
        /// </summary>
        public static BindableProperty ChangeNoticProperty = BindableProperty.Create(propertyName: "ChangeNotic", returnType: typeof(int), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        public int ChangeNotic
        {
            get { return (int)GetValue(ChangeNoticProperty); }
            set { SetValue(ChangeNoticProperty, value); }
        }
        public List<ToolbarItem> ToolBarItems
        {
            get { return (List<ToolbarItem>)GetValue(ToolBarItemsProperty); }
            set { SetValue(ToolBarItemsProperty, value); }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle
        {
            get { return (string)GetValue(SubTitleProperty); }
            set { SetValue(SubTitleProperty, value); }
        }
        /// <summary>
        ///  是否显示标题向下箭头
        /// </summary>
        public bool ShowDownArrow
        {
            get { return (bool)GetValue(ShowDownArrowProperty); }
            set { SetValue(ShowDownArrowProperty, value); }
        }
        /// <summary>
        /// 点击向下触发的Command
        /// </summary>
        public Command DownArrowCommand
        {
            get { return (Command)GetValue(DownArrowCommandProperty); }
            set { SetValue(DownArrowCommandProperty, value); }
        }
        public NavViewEx()
        {
            // Starting with an empty list makes ToolBarItems non-null without a binding;
            // NavViewNewEx does not do this.
            ToolBarItems = new List<ToolbarItem>();
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.FillAndExpand;
            Orientation = StackOrientation.Vertical;
            // Starts at size 17; SubTitleChanged lowers it to 15 when a subtitle first appears.
            nameLabel = new Label { FontSize = 17, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
            Children.Add(nameLabel);
        }
        /// <summary>
        /// Replaces the whole Padding, keeping only the left side: ConfigXPadding(20) gives
        /// Thickness(20, 0, 0, 0) and clears any earlier top, right or bottom padding.
        /// </summary>
        public void ConfigXPadding(double xoffset)
        {
            Padding = new Thickness(xoffset, 0, 0, 0);
        }
        static void TitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var control = (NavViewEx)bindable;
            control.nameLabel.Text = (string)newValue;
            // The arrow label follows Title only while ShowDownArrow is true; if it is set back to
            // false, the row stays on screen but its text stops changing.
            if (control.ShowDownArrow && control.titleArrayLabel != null)
            {
                control.titleArrayLabel.Text = (string)newValue;
            }
        }
        static void SubTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var control = (NavViewEx)bindable;
            // The subtitle label is built only once; later SubTitle values just overwrite its
            // text.
            if (control.subLabel == null)
            {
                // Reads the SAPGray entry from the application resources, so the app must define
                // it before the first subtitle is set.
                control.subLabel = new Label { FontSize = 12, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, TextColor = (Color)(Application.Current.Resources)["SAPGray"] };
                // Add appends, so the subtitle sits below the title, or below the arrow row and
                // the hidden title when that row exists.
                control.Children.Add(control.subLabel);
                // With two lines the title shrinks from 17 to 15 and loses any font attributes.
                control.nameLabel.FontSize = 15;
                control.nameLabel.FontAttributes = FontAttributes.None;
                // On Android the gray is overridden with SAPBlack, which must also exist in the
                // application resources.
                if (Device.RuntimePlatform == "Android")
                {
                    control.subLabel.TextColor = (Color)(Application.Current.Resources)["SAPBlack"];
                }
            }
            control.subLabel.Text = (string)newValue;
        }
        /// <summary>
        /// Runs on each layout pass, recording the width and bumping ChangeNotic so that anything
        /// bound to it is notified.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            AllocatedWidth = width;
            ChangeNotic += 1;
        }
        static void ShowDownArrowChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var navViewEx = ((NavViewEx)bindable);
            // Only a true value does work, and only the first time: false returns here, and once
            // titleArrayLabel exists later true values return too, so the row is never built twice
            // and never removed.
            if (newValue is bool)
            {
                bool isShow = (bool)newValue;
                if (isShow == false)
                {
                    return;
                }
                if (navViewEx.titleArrayLabel != null)
                {
                    return;
                }
                // Centered row that holds the title text and the arrow image, 3 units apart.
                var downArrowLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 3,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // This label starts with the current Title, and TitleChanged keeps it updated
                // afterwards.
                navViewEx.titleArrayLabel = new Label { FontSize = 17, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, Text = navViewEx.Title };
                downArrowLayout.Children.Add(navViewEx.titleArrayLabel);
                var downImage = new Image
                {
                    Source = "application_down_icon.png",
                    WidthRequest = 10
                };
                downArrowLayout.Children.Add(downImage);
                // Inserting at index 0 puts the row above nameLabel and any subtitle.
                navViewEx.Children.Insert(0, downArrowLayout);
                // nameLabel is hidden rather than removed, so the subtitle keeps its place and
                // TitleChanged can still write to it.
                navViewEx.nameLabel.IsVisible = false;
                // The whole row, text and image alike, is the tap target; the command gets a null
                // parameter and is skipped when unset.
                var gesture = new TapGestureRecognizer();
                gesture.Tapped += (s, e) =>
                {
                    Console.WriteLine("TapGestureRecognizer");
                    navViewEx.DownArrowCommand?.Execute(null);
                };
                downArrowLayout.GestureRecognizers.Add(gesture);
            }
        }
    }
    /// <summary>
    /// Same structure and callbacks as NavViewEx; it differs only in layout values, keeps no
    /// AllocatedWidth and leaves ToolBarItems unset.
    /// </summary>
    public class NavViewNewEx : StackLayout
    {
        public Label nameLabel;
        public Label subLabel;
        public Label titleArrayLabel;
        /// <summary>
        /// As in NavViewEx, the callbacks ignore null new values, so clearing Title or SubTitle
        /// keeps the old text.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: "Title", returnType: typeof(string), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: TitleChanged);
        public static readonly BindableProperty SubTitleProperty = BindableProperty.Create(propertyName: "SubTitle", returnType: typeof(string), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: SubTitleChanged);
        public static readonly BindableProperty ShowDownArrowProperty = BindableProperty.Create(propertyName: "ShowDownArrow", returnType: typeof(bool), declaringType: typeof(NavViewEx), defaultValue: false, defaultBindingMode: BindingMode.OneWay, propertyChanged: ShowDownArrowChanged);
        public static readonly BindableProperty DownArrowCommandProperty = BindableProperty.Create(propertyName: "DownArrowCommand", returnType: typeof(Command), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty ToolBarItemsProperty = BindableProperty.Create(propertyName: "ToolBarItems", returnType: typeof(List<ToolbarItem>), declaringType: typeof(NavViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        public static BindableProperty ChangeNoticProperty = BindableProperty.Create(propertyName: "ChangeNotic", returnType: typeof(int), declaringType: typeof(BadgeViewEx), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        public int ChangeNotic
        {
            get { return (int)GetValue(ChangeNoticProperty); }
            set { SetValue(ChangeNoticProperty, value); }
        }
        /// <summary>
        /// Not initialized in the constructor, so this reads as null until it is assigned.
        /// </summary>
        public List<ToolbarItem> ToolBarItems
        {
            get { return (List<ToolbarItem>)GetValue(ToolBarItemsProperty); }
            set { SetValue(ToolBarItemsProperty, value); }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle
        {
            get { return (string)GetValue(SubTitleProperty); }
            set { SetValue(SubTitleProperty, value); }
        }
        /// <summary>
        ///  是否显示标题向下箭头
        /// </summary>
        public bool ShowDownArrow
        {
            get { return (bool)GetValue(ShowDownArrowProperty); }
            set { SetValue(ShowDownArrowProperty, value); }
        }
        /// <summary>
        /// 点击向下触发的Command
        /// </summary>
        public Command DownArrowCommand
        {
            get { return (Command)GetValue(DownArrowCommandProperty); }
            set { SetValue(DownArrowCommandProperty, value); }
        }
        /// <summary>
        /// Only bumps ChangeNotic; no width is stored here.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            ChangeNotic += 1;
        }

        public NavViewNewEx()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.FillAndExpand;
            Orientation = StackOrientation.Vertical;
            // Reserves 20 units on the right of the view.
            Margin = new Thickness(0, 0, 20, 0);
            nameLabel = new Label { FontSize = 17, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, BackgroundColor = Color.Red };
            Children.Add(nameLabel);
        }
        /// <summary>
        /// Same as in NavViewEx: sets the left padding and zeroes the other three sides.
        /// </summary>
        public void ConfigXPadding(double xoffset)
        {
            Padding = new Thickness(xoffset, 0, 0, 0);
        }
        static void TitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var control = (NavViewNewEx)bindable;
            control.nameLabel.Text = (string)newValue;
            // The arrow label is kept in step only while ShowDownArrow is still true.
            if (control.ShowDownArrow && control.titleArrayLabel != null)
            {
                control.titleArrayLabel.Text = (string)newValue;
            }
        }
        static void SubTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var control = (NavViewNewEx)bindable;
            if (control.subLabel == null)
            {
                // Adds a 3-unit bottom margin to the subtitle; otherwise this matches NavViewEx,
                // including the need for the SAPGray and SAPBlack resources.
                control.subLabel = new Label { FontSize = 12, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(0, 0, 0, 3), TextColor = (Color)(Application.Current.Resources)["SAPGray"] };
                control.Children.Add(control.subLabel);
                control.nameLabel.FontSize = 15;
                control.nameLabel.FontAttributes = FontAttributes.None;
                if (Device.RuntimePlatform == "Android")
                {
                    control.subLabel.TextColor = (Color)(Application.Current.Resources)["SAPBlack"];
                }
            }
            control.subLabel.Text = (string)newValue;
        }
        /// <summary>
        /// Mirrors NavViewEx: it builds the arrow row once on the first true value, inserts it at
        /// index 0, hides nameLabel and wires the tap to DownArrowCommand.
        /// </summary>
        static void ShowDownArrowChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }
            var navViewEx = ((NavViewNewEx)bindable);

            if (newValue is bool)
            {
                bool isShow = (bool)newValue;
                if (isShow == false)
                {
                    return;
                }
                // An existing titleArrayLabel means the row was already built, so a repeated true
                // value does nothing.
                if (navViewEx.titleArrayLabel != null)
                {
                    return;
                }
                var downArrowLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 3,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // This label starts with the current Title, and TitleChanged updates it when Title
                // is set after ShowDownArrow.
                navViewEx.titleArrayLabel = new Label { FontSize = 17, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, Text = navViewEx.Title };
                downArrowLayout.Children.Add(navViewEx.titleArrayLabel);
                var downImage = new Image
                {
                    Source = "application_down_icon.png",
                    WidthRequest = 10
                };
                downArrowLayout.Children.Add(downImage);
                navViewEx.Children.Insert(0, downArrowLayout);
                navViewEx.nameLabel.IsVisible = false;
                var gesture = new TapGestureRecognizer();
                gesture.Tapped += (s, e) =>
                {
                    Console.WriteLine("TapGestureRecognizer");
                    navViewEx.DownArrowCommand?.Execute(null);
                };
                downArrowLayout.GestureRecognizers.Add(gesture);
            }
        }
    }
}
