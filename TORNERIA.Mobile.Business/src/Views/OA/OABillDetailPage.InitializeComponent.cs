/*
 * Builds the bill detail page in code: a grouped, recycling list bound to ContentArray whose cells
 * come from a type selector, plus a footer bound to FooterModel. The footer offers comment, praise
 * and more actions. The four page-local cell templates are added to Resources before the selector
 * looks them up, and other keys fall back to application resources.
 */
using Prism.Behaviors;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Selector;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    public partial class OABillDetailPage : ContentPage
    {
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var detailPraiseCell = new DataTemplate();
            ((Xamarin.Forms.Internals.IDataTemplate)detailPraiseCell).LoadTemplate = new DetailPraiseCellLoader
            {
                parentValues = new object[] { detailPraiseCell, resources, this },
                root = this
            }.LoadDataTemplate;
            resources.Add("OADetailPraiseCell", detailPraiseCell);

            var detailSecondHeadCell = new DataTemplate();
            ((Xamarin.Forms.Internals.IDataTemplate)detailSecondHeadCell).LoadTemplate = new DetailSecondHeadCellLoader
            {
                parentValues = new object[] { detailSecondHeadCell, resources, this },
                root = this
            }.LoadDataTemplate;
            resources.Add("OADetailSecondHeadCell", detailSecondHeadCell);

            var innerDesignViewCell = new DataTemplate();
            ((Xamarin.Forms.Internals.IDataTemplate)innerDesignViewCell).LoadTemplate = new InnerDesignViewCellLoader
            {
                parentValues = new object[] { innerDesignViewCell, resources, this },
                root = this
            }.LoadDataTemplate;
            resources.Add("OAInnerDesignViewCell", innerDesignViewCell);

            var detailSecondCommentCell = new DataTemplate();
            ((Xamarin.Forms.Internals.IDataTemplate)detailSecondCommentCell).LoadTemplate = new DetailSecondCommentCellLoader
            {
                parentValues = new object[] { detailSecondCommentCell, resources, this },
                root = this
            }.LoadDataTemplate;
            resources.Add("OADetailSecondCommentCell", detailSecondCommentCell);

            var typeSelector = new OATypeDataTemplateSelector
            {
                UserHeadTemplate = (DataTemplate)FindResource("OAHeaderCell"),
                SendAreaTemplate = (DataTemplate)FindResource("OASendAreaCell"),
                FooterTemplate = (DataTemplate)FindResource("OAFooterCell"),
                ContentTemplate = (DataTemplate)FindResource("OAContentTextCell"),
                VoiceTemplate = (DataTemplate)FindResource("OAVoiceCell"),
                AddressTemplate = (DataTemplate)FindResource("OAAddressCell"),
                OneImageTemplate = (DataTemplate)FindResource("OAOneImageCell"),
                MoreImageTemplate = (DataTemplate)FindResource("OAMoreImageCell"),
                FileTemplate = (DataTemplate)FindResource("OAFileCell"),
                PraiseTemplate = (DataTemplate)FindResource("OAPrasieCell"),
                ShortCommentTemplate = (DataTemplate)FindResource("OAShortCommentCell"),
                ReplyTemplate = (DataTemplate)FindResource("OAReplyCell"),
                ProjectHeadTemplate = (DataTemplate)FindResource("OAProjectHeadCell"),
                ProjectContentTemplate = (DataTemplate)FindResource("OAProjectContentCell"),
                TargetTemplate = (DataTemplate)FindResource("OATargetCell"),
                TitleContentTemplate = (DataTemplate)FindResource("OATitleAndContentCell"),
                OAApproveDocentryTemplate = (DataTemplate)FindResource("OAApproveDocentryCell"),
                IndirItemTemplate = (DataTemplate)FindResource("OAIndirItemCell"),
                BBSTemplate = (DataTemplate)FindResource("OABBSHeaderCell"),
                TemplateDataTemplate = (DataTemplate)FindResource("OATemplateDataCell"),
                OADesignViewTemplate = (DataTemplate)FindResource("OAInnerDesignViewCell"),
                OADetailSecondHeadTemplate = (DataTemplate)FindResource("OADetailSecondHeadCell"),
                OADetailCommentTemplate = (DataTemplate)FindResource("OADetailSecondCommentCell"),
                OADetailPraiseTemplate = (DataTemplate)FindResource("OADetailPraiseCell")
            };
            resources.Add("OATypeSelector", typeSelector);

            var navView = new NavViewEx();
            navView.SetBinding(NavViewEx.TitleProperty, new Binding("Title"));
            navView.SetBinding(NavViewEx.SubTitleProperty, new Binding("SubTitle"));
            NavigationPage.SetTitleView(this, navView);

            var rootLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };

            var listView = new ListViewEx(ListViewCachingStrategy.RecycleElement);
            listView.SetBinding(ListView.ItemsSourceProperty, new Binding("ContentArray"));
            listView.IsGroupingEnabled = true;
            listView.GroupShortNameBinding = new Binding("GroupTitle");
            listView.HasUnevenRows = true;
            listView.SeparatorVisibility = SeparatorVisibility.None;
            listView.ItemTemplate = (DataTemplate)FindResource("OATypeSelector");
            listView.Margin = new Thickness(0, 0, 0, 5);
            listView.SelectionMode = ListViewSelectionMode.None;
            listView.SeparatorColor = Color.Transparent;
            listView.SetBinding(ListViewEx.DownRefreshCommandProperty, new Binding("DownRefreshCommand"));
            listView.SetBinding(ListView.IsRefreshingProperty, new Binding("IsRefreshingEx"));

            var itemTappedBehavior = new EventToCommandBehavior
            {
                EventName = "ItemTapped",
                EventArgsParameterPath = "Item"
            };
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("SelectItemCommand"));
            listView.Behaviors.Add(itemTappedBehavior);

            var groupHeaderTemplate = new DataTemplate();
            ((Xamarin.Forms.Internals.IDataTemplate)groupHeaderTemplate).LoadTemplate = new GroupHeaderLoader
            {
                parentValues = new object[] { groupHeaderTemplate, listView, rootLayout, this },
                root = this
            }.LoadDataTemplate;
            listView.GroupHeaderTemplate = groupHeaderTemplate;
            rootLayout.Children.Add(listView);

            var footer = new StackLayout
            {
                StyleId = "OAFooterCellName",
                HeightRequest = 50,
                VerticalOptions = LayoutOptions.EndAndExpand,
                BackgroundColor = (Color)FindResource("SAPNavBG")
            };
            OAFooterCellName = footer;
            footer.SetBinding(BindableObject.BindingContextProperty, new Binding("FooterModel"));

            footer.Children.Add(new BoxView
            {
                BackgroundColor = (Color)FindResource("SAPLineColor"),
                HeightRequest = 0.5
            });

            var footerGrid = new Grid();
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var commentLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(13, 0, 0, 0)
            };
            commentLayout.GestureRecognizers.Add(CreateFooterTap("BindingContext.CellFooterCommentCommand"));
            var commentImage = new Image { WidthRequest = 25 };
            commentImage.SetBinding(Image.SourceProperty, new Binding("CommentImageStr"));
            commentLayout.Children.Add(commentImage);
            var commentLabel = new Label
            {
                TextColor = (Color)FindResource("SAPBlack"),
                FontSize = 15,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0)
            };
            commentLabel.SetBinding(Label.TextProperty, new Binding("CommentCountStr"));
            commentLayout.Children.Add(commentLabel);
            footerGrid.Children.Add(commentLayout);

            var praiseLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(praiseLayout, 1);
            praiseLayout.GestureRecognizers.Add(CreateFooterTap("BindingContext.CellFooterPraiseCommand"));
            var praiseImage = new Image { WidthRequest = 25 };
            praiseImage.SetBinding(Image.SourceProperty, new Binding("PraiseImageStr"));
            praiseLayout.Children.Add(praiseImage);
            var praiseLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                TextColor = (Color)FindResource("SAPBlack"),
                FontSize = 15
            };
            praiseLabel.SetBinding(Label.TextProperty, new Binding("PraiseCountStr"));
            praiseLayout.Children.Add(praiseLabel);
            footerGrid.Children.Add(praiseLayout);

            var moreLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 13, 0)
            };
            Grid.SetColumn(moreLayout, 2);
            moreLayout.GestureRecognizers.Add(CreateFooterTap("BindingContext.CellFooterMoreCommand"));
            moreLayout.Children.Add(new Image
            {
                WidthRequest = 25,
                Source = ImageSource.FromFile("icon_oa_footer_more.png")
            });
            moreLayout.Children.Add(new Label
            {
                Text = AppResource.More,
                VerticalOptions = LayoutOptions.Center,
                TextColor = (Color)FindResource("SAPBlack"),
                FontSize = 15
            });
            footerGrid.Children.Add(moreLayout);

            footer.Children.Add(footerGrid);
            rootLayout.Children.Add(footer);

            Content = rootLayout;
        }

        private TapGestureRecognizer CreateFooterTap(string commandPath)
        {
            // OAFooterCellName is read when the parameter binding is created, so this must only be
            // called after the footer is assigned.
            var tap = new TapGestureRecognizer();
            // Commands live on the page's view model, while the footer's context is FooterModel,
            // so the command binds through the ancestor page.
            tap.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding(commandPath, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Page))));
            // The parameter is the footer's BindingContext, the FooterModel.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty,
                new Binding("BindingContext", source: OAFooterCellName));
            return tap;
        }

        /// <summary>
        /// Looks in the page's own dictionary first, then falls back to the application dictionary,
        /// which throws KeyNotFoundException if the key is missing there too.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }
    }
}
