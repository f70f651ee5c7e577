/*
 * Builds the month filter page in code: a month switcher wired to left and right commands, a
 * six-column calendar, a legend with seven column headers, and a refreshable entry list.
 */
namespace TORNERIA.Mobile.Views.Application.WifiSign
{
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;
    using global::Prism.Behaviors;
    using global::Prism.Mvvm;
    using global::TORNERIA.Mobile.Core.Resource;
    using global::TORNERIA.Mobile.Core.Models.Base;
    using global::TORNERIA.Mobile.Core.Controls;

    [XamlFilePath("Views/Application/WifiSign/OAWifiSignFilterMonthPage.xaml")]
    public partial class OAWifiSignFilterMonthPage : ContentPage
    {
        /// <summary>
        /// Grid row heights track their content: the calendar requests 104, and the summary's 73 is
        /// the legend's 29 plus the 44-high header grid.
        /// </summary>
        private void InitializeComponent()
        {
            ViewModelLocator.SetAutowireViewModel(this, true);
            BackgroundColor = Color.Transparent;

            var titleViewEx = new NavViewEx();
            titleViewEx.SetValue(NavViewEx.TitleProperty, AppResource.Fliter);
            NavigationPage.SetTitleView(this, titleViewEx);

            var mainStatckLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
            };

            var grid = new Grid
            {
                BackgroundColor = Color.White,
                RowSpacing = 0,
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(45) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(104) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(73) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Month switcher
            var headerStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
            };

            var monthStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 44,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            var leftMonthStackLayout = new StackLayout
            {
                WidthRequest = 44,
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
            };
            var leftTapGestureRecognizer = new TapGestureRecognizer();
            leftTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("LeftMonthBtnCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SAPCallBackBaseModel))));
            leftMonthStackLayout.GestureRecognizers.Add(leftTapGestureRecognizer);
            leftMonthStackLayout.Children.Add(new Image
            {
                Source = "agenda_prevmonth",
                WidthRequest = 10,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            });
            monthStackLayout.Children.Add(leftMonthStackLayout);

            var moth_lb = new Label
            {
                FontSize = 18,
                TextColor = new Color(0.3333333432674408, 0.3333333432674408, 0.3333333432674408, 1d),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            moth_lb.SetBinding(Label.TextProperty, "YearMonthStr");
            monthStackLayout.Children.Add(moth_lb);

            var rightMonthStackLayout = new StackLayout
            {
                WidthRequest = 44,
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End,
            };
            var rightTapGestureRecognizer = new TapGestureRecognizer();
            rightTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("RightMonthBtnCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SAPCallBackBaseModel))));
            rightMonthStackLayout.GestureRecognizers.Add(rightTapGestureRecognizer);
            rightMonthStackLayout.Children.Add(new Image
            {
                Source = "agenda_nextmonth",
                WidthRequest = 10,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            });
            monthStackLayout.Children.Add(rightMonthStackLayout);

            headerStackLayout.Children.Add(monthStackLayout);
            headerStackLayout.Children.Add(new DividingLineEx());
            grid.Children.Add(headerStackLayout);

            // Calendar
            var collectionViewEx = new CollectionViewEx
            {
                BackgroundColor = Color.White,
                HeightRequest = 104,
            };
            collectionViewEx.SetBinding(ItemsView.ItemsSourceProperty, "CalendarArray");
            Grid.SetRow(collectionViewEx, 1);
            collectionViewEx.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                Span = 6,
                HorizontalItemSpacing = 0,
                VerticalItemSpacing = 0,
            };
            var calendarTemplate = new DataTemplate();
            var calendarItemTemplate = new CalendarItemTemplate
            {
                parentValues = new object[] { calendarTemplate, collectionViewEx, grid, mainStatckLayout, this },
                root = this,
            };
            ((global::Xamarin.Forms.Internals.IDataTemplate)calendarTemplate).LoadTemplate = calendarItemTemplate.LoadDataTemplate;
            collectionViewEx.ItemTemplate = calendarTemplate;
            grid.Children.Add(collectionViewEx);

            // Legend and column headers
            var summaryStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HeightRequest = 73,
                BackgroundColor = new Color(0.9411764740943909, 0.9372549057006836, 0.9607843160629272, 1d),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
            };
            Grid.SetRow(summaryStackLayout, 2);

            var legendStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                HeightRequest = 29,
                HorizontalOptions = LayoutOptions.End,
            };

            var workSignTime_lb = new Label
            {
                Text = AppResource.Work_Time,
                FontSize = 12,
                VerticalTextAlignment = TextAlignment.Center,
            };
            workSignTime_lb.SetDynamicResource(Label.TextColorProperty, "SAPGray");
            legendStackLayout.Children.Add(workSignTime_lb);

            legendStackLayout.Children.Add(new Image
            {
                Source = "wifi_sign_statistics",
                WidthRequest = 16,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(13d, 0d, 13d, 0d),
            });

            var workSignRealTime_lb = new Label
            {
                Text = AppResource.Really_Work_Time,
                FontSize = 12,
                VerticalTextAlignment = TextAlignment.Center,
            };
            workSignRealTime_lb.SetDynamicResource(Label.TextColorProperty, "SAPGray");
            legendStackLayout.Children.Add(workSignRealTime_lb);

            legendStackLayout.Children.Add(new Image
            {
                Source = "wifi_sign_statistics_sel",
                WidthRequest = 16,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(13d, 0d, 13d, 0d),
            });

            summaryStackLayout.Children.Add(legendStackLayout);

            var columnGrid = new Grid
            {
                HeightRequest = 44,
            };
            for (var column = 0; column < 7; column++)
            {
                columnGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }

            var columnTextColor = new Color(0.4000000059604645, 0.4000000059604645, 0.4000000059604645, 1d);

            var workSignEmployeeName_lb = new Label
            {
                Text = AppResource.Name,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            columnGrid.Children.Add(workSignEmployeeName_lb);

            var workSignIn_lb = new Label
            {
                Text = AppResource.Sign_In,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignIn_lb, 1);
            columnGrid.Children.Add(workSignIn_lb);

            var workSignOut_lb = new Label
            {
                Text = AppResource.Sign_Out,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignOut_lb, 2);
            columnGrid.Children.Add(workSignOut_lb);

            var workSignLate_lb = new Label
            {
                Text = AppResource.Late,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignLate_lb, 3);
            columnGrid.Children.Add(workSignLate_lb);

            var workSignEarly_lb = new Label
            {
                Text = AppResource.Leave_Early,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignEarly_lb, 4);
            columnGrid.Children.Add(workSignEarly_lb);

            var workSignAbsenteeism_lb = new Label
            {
                Text = AppResource.Absenteeism,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignAbsenteeism_lb, 5);
            columnGrid.Children.Add(workSignAbsenteeism_lb);

            var workSignWork_lb = new Label
            {
                Text = AppResource.Work_Outside,
                TextColor = columnTextColor,
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };
            Grid.SetColumn(workSignWork_lb, 6);
            columnGrid.Children.Add(workSignWork_lb);

            summaryStackLayout.Children.Add(columnGrid);
            grid.Children.Add(summaryStackLayout);

            // Entries
            var listViewEx = new ListViewEx(ListViewCachingStrategy.RecycleElement)
            {
                HasUnevenRows = true,
                IsGroupingEnabled = false,
                SeparatorVisibility = SeparatorVisibility.None,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorColor = Color.Transparent,
            };
            listViewEx.SetBinding(ListView.ItemsSourceProperty, "ContentArray");
            Grid.SetRow(listViewEx, 3);
            listViewEx.SetBinding(ListViewEx.UpRefreshCommandProperty, "UpRefreshCommand");
            listViewEx.SetBinding(ListViewEx.DownRefreshCommandProperty, "DownRefreshCommand");
            listViewEx.SetBinding(ListView.IsRefreshingProperty, "IsRefreshingEx");

            var eventToCommandBehavior = new EventToCommandBehavior
            {
                EventName = "ItemTapped",
                EventArgsParameterPath = "Item",
            };
            eventToCommandBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SelectItemCommand");
            listViewEx.Behaviors.Add(eventToCommandBehavior);

            var contentTemplate = new DataTemplate();
            var contentItemTemplate = new ContentItemTemplate
            {
                parentValues = new object[] { contentTemplate, listViewEx, grid, mainStatckLayout, this },
                root = this,
            };
            ((global::Xamarin.Forms.Internals.IDataTemplate)contentTemplate).LoadTemplate = contentItemTemplate.LoadDataTemplate;
            listViewEx.ItemTemplate = contentTemplate;
            grid.Children.Add(listViewEx);

            mainStatckLayout.Children.Add(grid);

            OAWifiSignFilterMonthPageContentStatckName = mainStatckLayout;
            collectionView = collectionViewEx;

            Content = mainStatckLayout;
        }
    }
}
