/*
 * Supplies the cell and layout builders that the page's DataTemplate and ControlTemplate resources
 * call lazily. Each loader subclass is created with its template and the page as root, and its
 * LoadDataTemplate forwards to one page method that builds the view in code. A DataTemplate's
 * LoadTemplate runs every time content is created, so each call builds a new view. Cells bind
 * their row's properties (IsFirstCell, IsSelected, Title, Name, TextColor) from their own binding
 * context, and they reach the view model's commands through bindings whose source is the page.
 */
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    /// <summary>
    /// Joins the template pieces of this page to the resource keys InitializeComponent adds.
    /// </summary>
    public partial class SelectCompanyStructPage
    {
        /// <summary>
        /// Holds the page itself; the page registers this under the same name in its name scope.
        /// </summary>
        private SelectCompanyStructPage SelCompanyStructPageName;

        /// <summary>
        /// parentValues and root are set when the resource is added; the loaders shown read only
        /// root.
        /// </summary>
        private abstract class TemplateLoader
        {
            public object[] parentValues;
            public SelectCompanyStructPage root;
            public abstract object LoadDataTemplate();
        }

        private class CompanyUserCellSelLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.LoadDataTemplate();
        }

        private class CompanyUserCellSelWithOutDeptNameLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.CreateItemCell();
        }

        private class StructShowCellSelLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.LoadStructShowCell();
        }

        private class SingleTextCellSelLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.LoadSingleTextCell();
        }

        private class GroupHeaderNormalCellLoader : TemplateLoader
        {
            /// <summary>
            /// The page method returns a template, so CreateContent turns it into the view that
            /// LoadTemplate must hand back.
            /// </summary>
            public override object LoadDataTemplate() => root.CreateGroupHeaderTemplate().CreateContent();
        }

        private class GroupHeaderBlankCellLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.CreateSeparatorTemplate().CreateContent();
        }

        private class SelNormalUsersLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.CreateGroupListTemplate().CreateContent();
        }

        private class SelDeptRoleContactLoader : TemplateLoader
        {
            public override object LoadDataTemplate() => root.CreateCompanyStructTemplateContent();
        }

        /// <summary>
        /// A row with one text (all company / my department), check box on the left.
        /// </summary>
        private object LoadSingleTextCell()
        {
            // Lays out a 55-high row by absolute bounds, where -1 sizes mean the child's own size.
            var item = new AbsoluteLayout { BackgroundColor = Color.White };

            var topLine = new DividingLineEx();
            // A 0.5-high line across the full width at the top, because only the width is
            // proportional.
            AbsoluteLayout.SetLayoutBounds(topLine, new Rectangle(0, 0, 1, 0.5));
            AbsoluteLayout.SetLayoutFlags(topLine, AbsoluteLayoutFlags.WidthProportional);
            topLine.SetBinding(DividingLineEx.IsFirstCellProperty, "IsFirstCell");
            item.Children.Add(topLine);

            var checkBox = new CheckBox { Color = Color.Gray, Margin = new Thickness(15, 0, 0, 0), VerticalOptions = LayoutOptions.Center };
            checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsSelected");
            // PositionProportional with 0.5 centres the check box vertically at the left edge; its
            // margin moves it 15 in.
            AbsoluteLayout.SetLayoutBounds(checkBox, new Rectangle(0, 0.5, -1, -1));
            AbsoluteLayout.SetLayoutFlags(checkBox, AbsoluteLayoutFlags.PositionProportional);
            item.Children.Add(checkBox);

            // A transparent button 30 wide and 55 high at x 10, added after the check box so it
            // lies over it and takes the tap; the box itself only shows IsSelected.
            var button = new Button { BackgroundColor = Color.Transparent };
            AbsoluteLayout.SetLayoutBounds(button, new Rectangle(10, 0, 30, 55));
            // The source is the page, so the path reaches the page's view model rather than the
            // row.
            button.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckedChangedCommand", source: this));
            // The source is the row's layout, so the parameter is the row model the cell is bound
            // to.
            button.SetBinding(Button.CommandParameterProperty, new Binding("BindingContext", source: item));
            item.Children.Add(button);

            var title = new Label { FontSize = 16, TextColor = FindColor("SAPBlack"), VerticalOptions = LayoutOptions.CenterAndExpand };
            title.SetBinding(Label.TextProperty, "Title");
            // x is fixed at 53 to clear the check box; y is proportional, so 0.5 centres the
            // title.
            AbsoluteLayout.SetLayoutBounds(title, new Rectangle(53, 0.5, -1, -1));
            AbsoluteLayout.SetLayoutFlags(title, AbsoluteLayoutFlags.YProportional);
            item.Children.Add(title);

            var bottomLine = new DividingLineEx();
            // Sits at y 54.5 with a height of 0.5, closing the 55-high row; it is shown only on
            // the last cell.
            AbsoluteLayout.SetLayoutBounds(bottomLine, new Rectangle(0, 54.5, 1, 0.5));
            AbsoluteLayout.SetLayoutFlags(bottomLine, AbsoluteLayoutFlags.WidthProportional);
            bottomLine.SetBinding(VisualElement.IsVisibleProperty, "IsLastCell");
            item.Children.Add(bottomLine);

            return new ViewCell { View = item };
        }

        /// <summary>
        /// One step of the department path: its name and a ">" before the next step.
        /// </summary>
        private object CreateDeptItemTemplateContent()
        {
            // One 44-high horizontal step of the path, on the page background colour.
            var item = new StackLayout
            {
                HeightRequest = 44,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = FindColor("SAPBackGround")
            };
            var tap = new TapGestureRecognizer();
            // Tapping a step sends that step's own model, the layout's binding context, to the
            // page view model's SelDeptNameBtnCommand.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelDeptNameBtnCommand", source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("BindingContext", source: item));
            item.GestureRecognizers.Add(tap);

            var name = new Label { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, MaxLines = 1 };
            name.SetBinding(Label.TextProperty, "Name");
            name.SetBinding(Label.TextColorProperty, "TextColor");
            item.Children.Add(name);

            var arrow = new Label { Text = ">", VerticalOptions = LayoutOptions.Center, TextColor = Color.Gray, Margin = new Thickness(0, 0, 5, 0) };
            // Each step decides through its IsShowRightArrow whether the ">" follows it.
            arrow.SetBinding(VisualElement.IsVisibleProperty, "IsShowRightArrow");
            item.Children.Add(arrow);
            // Returns the bare layout, not wrapped in a ViewCell as LoadSingleTextCell does.
            return item;
        }
    }
}
