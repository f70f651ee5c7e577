/*
 * Builds a horizontal tab strip from a bound list of tab models. The first non-null assignment to
 * TabBars creates a CollectionView whose item template shows each tab's title, a badge and a
 * selection underline, all bound to that tab's model. Tapping an item marks it selected, recolors
 * every tab and passes the tapped index to TapCommand. The strip is built only once per control,
 * and later assignments keep the existing view.
 */
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models;
using TORNERIA.Mobile.Core.Models.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{

    public class TabBarsButtonEx : StackLayout
    {
        /// <summary>
        /// Set on the first non-null TabBars assignment so that later assignments do not add
        /// another CollectionView to the control.
        /// </summary>
        private bool _isLoadCollectionView;

        public static readonly BindableProperty TabBarsProperty =
           BindableProperty.Create(
               propertyName: nameof(TabBars),
               returnType: typeof(List<TabBarsButtonModel>),
               declaringType: typeof(TabBarsButtonEx),
               defaultBindingMode: BindingMode.TwoWay,
               propertyChanged: TabBarsChanged
               );


        public List<TabBarsButtonModel> TabBars
        {
            get => (List<TabBarsButtonModel>)GetValue(TabBarsProperty);
            set => SetValue(TabBarsProperty, value);
        }

        /// <summary>
        /// Receives the zero-based index of the tapped tab after the selection state has been
        /// updated; it may be left null.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty =
          BindableProperty.Create(
              propertyName: nameof(TapCommand),
              returnType: typeof(System.Windows.Input.ICommand),
              declaringType: typeof(TabBarsButtonEx),
              defaultBindingMode: BindingMode.TwoWay
              );

        public System.Windows.Input.ICommand TapCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public TabBarsButtonEx()
        {
            HeightRequest = 44;
        }

        /// <summary>
        /// Gives each tab an equal share of the screen width minus 30 units, then centers the row
        /// with equal side margins taken from what is left. Example: on a 375-unit screen with 4
        /// tabs, iconWidth is (int)(345 / 4) = 86 and each margin is (int)((375 - 344) / 2) = 15.
        /// </summary>
        private static void TabBarsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null) return;
            var tabBar = (TabBarsButtonEx)bindable;
            if (tabBar._isLoadCollectionView) return;
            tabBar._isLoadCollectionView = true;
            tabBar.TabBars = (List<TabBarsButtonModel>)newValue;
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            // MainDisplayInfo reports pixels, so dividing by the density gives layout units; a
            // reported density of 0 is treated as 1.
            double screenWidth = displayInfo.Width / (displayInfo.Density == 0 ? 1 : displayInfo.Density);
            int iconWidth = (int)((screenWidth - 30) / tabBar.TabBars.Count);
            int spacing2 = (int)((screenWidth - iconWidth * tabBar.TabBars.Count) / 2);
            var itemsView = new CollectionView()
            {
                ItemsLayout = LinearItemsLayout.Horizontal,
                HeightRequest = 44,
                Margin = new Thickness(spacing2, 0, spacing2, 0),
                ItemTemplate = new DataTemplate(() =>
                {
                    // Each cell is a vertical stack: a 42-high area holding the title and badge,
                    // then a 2-high underline, which together fill the 44-high strip.
                    var stackView = new StackLayout
                    {
                        HeightRequest = 44,
                        WidthRequest = iconWidth,
                        Orientation = StackOrientation.Vertical,
                        Spacing = 0,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                    };
                    var absoluteLayout = new AbsoluteLayout
                    {
                        HeightRequest = 42,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                    };

                    Label nameLable = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center,
                        HeightRequest = 42,
                        TextColor = (Color)Application.Current.Resources["SAPBlack"],
                        FontSize = 16
                    };
                    // These paths resolve against the TabBarsButtonModel that the CollectionView
                    // gives each cell as its binding context, so SelColor replaces the fixed text
                    // color set above.
                    nameLable.SetBinding(Label.TextProperty, "Title");
                    nameLable.SetBinding(Label.TextColorProperty, "SelColor");
                    AbsoluteLayout.SetLayoutBounds(nameLable, new Rectangle(0, 0, 1, 1));
                    AbsoluteLayout.SetLayoutFlags(nameLable, AbsoluteLayoutFlags.All);
                    absoluteLayout.Children.Add(nameLable);
                    var badgeView = new BadgeViewEx()
                    {
                        HeightRequest = 18,
                        BadgeFontSize = 12,
                        BadgeTextColor = Color.White,
                        Margin = new Thickness(0, 2, 0, 0)
                    };
                    badgeView.SetBinding(BadgeViewEx.IsVisibleProperty, "ShowBadgeNum");
                    badgeView.SetBinding(BadgeViewEx.BadgeTextProperty, "BadgeNum");
                    // With PositionProportional, x = 1 pins the badge to the right edge and y = 0
                    // to the top, while its 30 by 35 size stays absolute.
                    AbsoluteLayout.SetLayoutBounds(badgeView, new Rectangle(1, 0, 30, 35));
                    AbsoluteLayout.SetLayoutFlags(badgeView, AbsoluteLayoutFlags.PositionProportional);
                    absoluteLayout.Children.Add(badgeView);
                    BoxView boxView = new BoxView
                    {
                        HeightRequest = 2,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = (Color)Application.Current.Resources["SAPBlue"]
                    };
                    // The blue underline is visible only while the bound item's IsSelected is
                    // true.
                    boxView.SetBinding(BoxView.IsVisibleProperty, "IsSelected");
                    stackView.Children.Add(absoluteLayout);
                    stackView.Children.Add(boxView);

                    var tapCell = new TapGestureRecognizer() { NumberOfTapsRequired = 1 };
                    // The tap sender is the cell's StackLayout, whose binding context identifies
                    // the tapped model.
                    tapCell.Tapped += (s, e) => { tabBar.CollectionButtonAction(s); };
                    stackView.GestureRecognizers.Add(tapCell);
                    return stackView;
                })
            };
            itemsView.SetBinding(CollectionView.ItemsSourceProperty, "TabBars");
            // The binding context is the control itself, so the TabBars path reads this control's
            // own property rather than an outer view model.
            itemsView.BindingContext = tabBar;
            tabBar.HeightRequest = 44;
            tabBar.Children.Add(itemsView);
        }
        static void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            System.Console.WriteLine("OnCollectionViewSelectionChanged");
        }
        /// <summary>
        /// Ignores taps on a tab that is already selected. Otherwise it finds the tab's position
        /// with IndexOf, sets IsSelected and the blue color on that tab, and resets every other tab
        /// to black. It then runs TapCommand with the index. Both colors are read from the
        /// application resources, so both keys must exist.
        /// </summary>
        void CollectionButtonAction(object tapobject)
        {
            var stackView = (StackLayout)tapobject;
            var item = (TabBarsButtonModel)stackView.BindingContext;
            if (item == null) return;
            if (item.IsSelected) return;
            var index = TabBars.IndexOf(item);
            var count = TabBars.Count;
            for (int i = 0; i < count; ++i)
            {
                var tempItem = TabBars[i];
                if (i == index)
                {
                    tempItem.IsSelected = true;
                    tempItem.SelColor = (Color)Application.Current.Resources["SAPBlue"];

                }
                else
                {
                    tempItem.IsSelected = false;
                    tempItem.SelColor = (Color)Application.Current.Resources["SAPBlack"];
                }
            }
            if (TapCommand != null)
                TapCommand.Execute(index);
        }

    }
}
