/*
 * Each DataTemplate or ControlTemplate that InitializeComponent registers calls one of these
 * loaders each time a cell or control is realized. Loaders backed by a DataTemplate call
 * CreateContent at once, so they return a view. The other loaders return whatever their builder
 * method produces. The three fields receive the page, the bottom view and the navigation
 * collection that InitializeComponent also registers in the name scope.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    /// <summary>
    /// Joins the template pieces to the resource keys InitializeComponent registers.
    /// </summary>
    public partial class OAWritePage : ContentPage
    {
        /// <summary>
        /// This field and the next two are assigned at the end of InitializeComponent and stay null
        /// until it has run.
        /// </summary>
        private OAWritePage OAWritePageName;
        private StackLayout OABottomViewName;
        private CollectionView collectionViewmain;

        /// <summary>
        /// TodayWorkTemplate builds a new DataTemplate on every read, and CreateContent runs its
        /// lambda once, so each call yields a fresh editor.
        /// </summary>
        private object LoadWriteCell1() => TodayWorkTemplate.CreateContent();
        private object LoadWriteCell2() => TomorrowPlanTemplate.CreateContent();
        private object LoadWriteCell3() => CreateExperienceTemplate();
        private object LoadTemplateCell() => CreateTemplateListTemplate();
        private object LoadSendCell() => LoadDataTemplate();
        /// <summary>
        /// A new NextApprovelerTemplate is created for every cell.
        /// </summary>
        private object LoadNextApprovelCell() => new NextApprovelerTemplate().LoadDataTemplate();
        private object LoadNextSectionApprovelCell() => LoadNextSectionApproverTemplate();
        /// <summary>
        /// The scorer template is rebuilt and instantiated on each call, giving the 44-high row
        /// from CreateScorerTemplate.
        /// </summary>
        private object LoadScorerCell() => CreateScorerTemplate().CreateContent();
        private object LoadProjectTemplateCell() => LoadProjectCellTemplate();
        private object LoadProjectAttachmentItemTemplate() => new ProjectTemplateList.ProjectTemplateItem().LoadDataTemplate();
        private object LoadAddImage() => LoadAddImageCell();
        private object LoadLocation() => CreateLocationTemplate().CreateContent();
        private object LoadAduioRecorder() => CreateAudioRecorderItem();
        private object LoadTodoUser() => SendRangeTemplate.CreateContent();
        private object LoadTaskUser() => LoadTaskAssignmentTemplate();
        private object LoadTaskStatus() => CreateTaskOptionsTemplate().CreateContent();
        private object LoadBlankCell() => CreateSpacerTemplate().CreateContent();
        private object LoadDownBoardControl() => CreateBottomBoardTemplate().CreateContent();
        private DataTemplate CreateBottomBoardItemTemplate() => CreateBoardItemTemplate();
        /// <summary>
        /// Each time the ControlTemplate is applied, it gets its own new OAWriteVoiceView.
        /// </summary>
        private object LoadDownVoiceControl() => new OAWriteVoiceView();
        private object LoadNavCollectionItem() => CreateBottomNavItemTemplate().CreateContent();

        /// <summary>
        /// Approver row: the tap passes "Approveler" to the approver picker.
        /// </summary>
        private object LoadApprovelerCell()
        {
            // "Approveler" is the parameter that separates this row from the scorer row, which
            // runs the same command with "Scorer".
            var approvelerTap = new TapGestureRecognizer { CommandParameter = "Approveler" };
            // The path resolves against the cell's BindingContext, so the bound item must expose
            // OAWriteApprovelerCommand.
            approvelerTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OAWriteApprovelerCommand"));

            // The disabled entry only shows ApprovelerName. The choice is made through the row's
            // tap.
            var approvelerEntry = new EntryEx
            {
                Placeholder = AppResource.Please_Choose,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15,
                BackgroundColor = Color.Transparent,
                IsEnabled = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
            };
            approvelerEntry.SetBinding(Entry.TextProperty, new Binding("ApprovelerName"));

            // A height of 43 plus the two 0.5 dividing lines matches the container's 44.
            var row = new StackLayout
            {
                HeightRequest = 43,
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(15, 0, 15, 0)
            };
            row.GestureRecognizers.Add(approvelerTap);
            row.Children.Add(new Label
            {
                Text = AppResource.Approvaler,
                VerticalOptions = LayoutOptions.Center,
                TextColor = GetResourceColor("SAPBlack"),
                FontSize = 15
            });
            var valueLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.FillAndExpand, Spacing = 0 };
            valueLayout.Children.Add(approvelerEntry);
            valueLayout.Children.Add(new CellRightArrowEx { Margin = new Thickness(3, 0, 0, 0), HorizontalOptions = LayoutOptions.End });
            row.Children.Add(valueLayout);

            var container = new StackLayout { BackgroundColor = Color.White, Orientation = StackOrientation.Vertical, Spacing = 0, HeightRequest = 44 };
            container.Children.Add(new DividingLineEx());
            container.Children.Add(row);
            container.Children.Add(new DividingLineEx());
            return container;
        }

        /// <summary>
        /// Score stars bound to StarNum.
        /// </summary>
        private object LoadScoreImage()
        {
            var scoreImage = new OAScoreImageEx { BackgroundColor = Color.White };
            // StarNum on the cell's BindingContext sets how many stars are drawn.
            scoreImage.SetBinding(OAScoreImageEx.StarNumProperty, new Binding("StarNum"));
            return scoreImage;
        }
    }
}
