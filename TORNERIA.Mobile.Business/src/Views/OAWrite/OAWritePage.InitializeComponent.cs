/*
 * Builds the page's view tree in code, binding a scrolling cell list and bottom navigation bar to
 * the binding context.
 */
namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    using TORNERIA.Mobile.Core.Controls;
    using TORNERIA.Mobile.Core.Converter;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;

    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// Needs the SAPNavBG application resource; the named fields are only set at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var navColor = (Color)Application.Current.Resources["SAPNavBG"];

            NavigationPage.SetHasNavigationBar(this, true);
            BackgroundColor = navColor;

            var navView = new NavViewEx();
            navView.SetBinding(NavViewEx.TitleProperty, "Title");
            navView.SetBinding(NavViewEx.SubTitleProperty, "SubTitle");
            NavigationPage.SetTitleView(this, navView);

            var okItem = new ToolbarItem();
            okItem.SetBinding(MenuItem.TextProperty, "OAWriteOKName");
            okItem.SetBinding(MenuItem.CommandProperty, "NavRightBtnCommand");
            ToolbarItems.Add(okItem);

            Resources.Add("WidthHeightConverter", new SAPWidthOrHeightConverter());
            Resources.Add("OAWrite_WriteCell1", new DataTemplate(LoadWriteCell1));
            Resources.Add("OAWrite_WriteCell2", new DataTemplate(LoadWriteCell2));
            Resources.Add("OAWrite_WriteCell3", new DataTemplate(LoadWriteCell3));
            Resources.Add("OAWrite_TemplateCell", new DataTemplate(LoadTemplateCell));
            Resources.Add("OAWrite_SendCell", new DataTemplate(LoadSendCell));
            Resources.Add("OAWrite_NextApprovelCell", new DataTemplate(LoadNextApprovelCell));
            Resources.Add("OAWrite_NextSectionApprovelCell", new DataTemplate(LoadNextSectionApprovelCell));
            Resources.Add("OAWrite_ApprovelerCell", new DataTemplate(LoadApprovelerCell));
            Resources.Add("OAWrite_Score_Image", new DataTemplate(LoadScoreImage));
            Resources.Add("OAWrite_ScorerCell", new DataTemplate(LoadScorerCell));
            Resources.Add("OAWrite_ProjectTemplateCell", new DataTemplate(LoadProjectTemplateCell));
            Resources.Add("OAWrite_AddImage", new DataTemplate(LoadAddImage));
            Resources.Add("OAWrite_Location", new DataTemplate(LoadLocation));
            Resources.Add("OAWrite_AduioRecorder", new DataTemplate(LoadAduioRecorder));
            Resources.Add("OAWrite_Todo_User", new DataTemplate(LoadTodoUser));
            Resources.Add("OAWrite_Task_User", new DataTemplate(LoadTaskUser));
            Resources.Add("OAWrite_Task_Status", new DataTemplate(LoadTaskStatus));
            Resources.Add("OABlankCell", new DataTemplate(LoadBlankCell));
            Resources.Add("DownBoardControl", new ControlTemplate(LoadDownBoardControl));
            Resources.Add("DownVoiceControl", new ControlTemplate(LoadDownVoiceControl));

            var mainLayout = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };

            var scrollView = new OAScrollViewEx
            {
                BackgroundColor = navColor,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = ScrollOrientation.Vertical
            };
            scrollView.SetBinding(OAScrollViewEx.ItemSourceListProperty, "CellItemSource");
            mainLayout.Children.Add(scrollView);

            var bottomView = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Orientation = StackOrientation.Vertical
            };
            bottomView.SetBinding(View.MarginProperty, "BottomViewMargin");

            var navBar = new StackLayout
            {
                HeightRequest = 53,
                BackgroundColor = navColor
            };
            navBar.Children.Add(new DividingLineEx());

            var collectionView = new CollectionView();
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, "NavCollectionData");
            collectionView.HeightRequest = 52;
            collectionView.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Horizontal);
            collectionView.ItemTemplate = new DataTemplate(LoadNavCollectionItem);
            navBar.Children.Add(collectionView);
            navBar.Children.Add(new DividingLineEx());
            bottomView.Children.Add(navBar);

            var boardView = new StackLayout
            {
                HeightRequest = 240,
                BackgroundColor = Color.White
            };
            boardView.SetBinding(VisualElement.IsVisibleProperty, "BottomBoardIsVisiable");

            var companyStructView = new CompanyStructViewEx();
            companyStructView.SetBinding(CompanyStructViewEx.TemplateDataProperty, "BoardTemplateName");
            boardView.Children.Add(companyStructView);
            bottomView.Children.Add(boardView);
            mainLayout.Children.Add(bottomView);

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("OAWritePageName", this);
            if (StyleId == null)
            {
                StyleId = "OAWritePageName";
            }
            nameScope.RegisterName("OABottomViewName", bottomView);
            if (bottomView.StyleId == null)
            {
                bottomView.StyleId = "OABottomViewName";
            }
            nameScope.RegisterName("collectionViewmain", collectionView);
            if (collectionView.StyleId == null)
            {
                collectionView.StyleId = "collectionViewmain";
            }
            OAWritePageName = this;
            OABottomViewName = bottomView;
            collectionViewmain = collectionView;

            Content = mainLayout;
        }
    }
}
