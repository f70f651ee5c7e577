/*
 * Builds the company-structure selection page in code, with a bound title view, a toolbar item,
 * cell and control templates, and a bottom confirm bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Selector;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
    public partial class SelectCompanyStructPage : ContentPage
    {
        /// <summary>
        /// The page registers itself in its name scope as SelCompanyStructPageName so that lookups
        /// by that name can resolve it.
        /// </summary>
        private void InitializeComponent()
        {
            Color ResourceColor(string key) => (Color)Xamarin.Forms.Application.Current.Resources[key];

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("SelCompanyStructPageName", this);
            if (StyleId == null)
                StyleId = "SelCompanyStructPageName";
            SelCompanyStructPageName = this;

            BackgroundColor = Color.White;

            var navView = new NavViewEx();
            navView.SetBinding(NavViewEx.TitleProperty, new Binding("Title"));
            navView.SetBinding(NavViewEx.SubTitleProperty, new Binding("SubTitle"));
            NavigationPage.SetTitleView(this, navView);

            var allChooseItem = new ToolbarItem();
            allChooseItem.SetBinding(MenuItem.TextProperty, new Binding("AllChooseString"));
            allChooseItem.SetBinding(MenuItem.CommandProperty, new Binding("NavRightBtnCommand"));
            allChooseItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            ToolbarItems.Add(allChooseItem);

            Resources.Add("GroupListSelector", new SAPGroupListTemplateSelector());

            var companyUserCellSel = new DataTemplate();
            ((IDataTemplate)companyUserCellSel).LoadTemplate = new CompanyUserCellSelLoader { parentValues = new object[] { companyUserCellSel, this }, root = this }.LoadDataTemplate;
            Resources.Add("CompanyUserCellSel", companyUserCellSel);

            var companyUserCellSelWithOutDeptName = new DataTemplate();
            ((IDataTemplate)companyUserCellSelWithOutDeptName).LoadTemplate = new CompanyUserCellSelWithOutDeptNameLoader { parentValues = new object[] { companyUserCellSelWithOutDeptName, this }, root = this }.LoadDataTemplate;
            Resources.Add("CompanyUserCellSelWithOutDeptName", companyUserCellSelWithOutDeptName);

            var structShowCellSel = new DataTemplate();
            ((IDataTemplate)structShowCellSel).LoadTemplate = new StructShowCellSelLoader { parentValues = new object[] { structShowCellSel, this }, root = this }.LoadDataTemplate;
            Resources.Add("StructShowCellSel", structShowCellSel);

            var singleTextCellSel = new DataTemplate();
            ((IDataTemplate)singleTextCellSel).LoadTemplate = new SingleTextCellSelLoader { parentValues = new object[] { singleTextCellSel, this }, root = this }.LoadDataTemplate;
            Resources.Add("SingleTextCellSel", singleTextCellSel);

            var groupHeaderNormalCell = new DataTemplate();
            ((IDataTemplate)groupHeaderNormalCell).LoadTemplate = new GroupHeaderNormalCellLoader { parentValues = new object[] { groupHeaderNormalCell, this }, root = this }.LoadDataTemplate;
            Resources.Add("GroupHeaderNormalCell", groupHeaderNormalCell);

            var groupHeaderBlankCell = new DataTemplate();
            ((IDataTemplate)groupHeaderBlankCell).LoadTemplate = new GroupHeaderBlankCellLoader { parentValues = new object[] { groupHeaderBlankCell, this }, root = this }.LoadDataTemplate;
            Resources.Add("GroupHeaderBlankCell", groupHeaderBlankCell);

            var selNormalUsers = new ControlTemplate();
            ((IDataTemplate)selNormalUsers).LoadTemplate = new SelNormalUsersLoader { parentValues = new object[] { selNormalUsers, this }, root = this }.LoadDataTemplate;
            Resources.Add("Sel_Normal_Users", selNormalUsers);

            var selDeptRoleContact = new ControlTemplate();
            ((IDataTemplate)selDeptRoleContact).LoadTemplate = new SelDeptRoleContactLoader { parentValues = new object[] { selDeptRoleContact, this }, root = this }.LoadDataTemplate;
            Resources.Add("Sel_DeptRoleContact", selDeptRoleContact);

            var rootLayout = new StackLayout();

            var structView = new CompanyStructViewEx();
            structView.SetBinding(CompanyStructViewEx.TemplateDataProperty, new Binding("ControlTemplateName"));
            rootLayout.Children.Add(structView);

            var bottomBar = new StackLayout();
            bottomBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("BottomViewIsVisible"));
            bottomBar.BackgroundColor = ResourceColor("SAPNavBG");
            bottomBar.HeightRequest = 50d;
            bottomBar.VerticalOptions = LayoutOptions.EndAndExpand;
            bottomBar.Orientation = StackOrientation.Horizontal;

            var selectedLabel = new Label();
            selectedLabel.Text = "已选:";
            selectedLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
            selectedLabel.VerticalOptions = LayoutOptions.Center;
            selectedLabel.TextColor = ResourceColor("SAPBlue");
            selectedLabel.Margin = new Thickness(15d, 0d, 0d, 0d);
            bottomBar.Children.Add(selectedLabel);

            var selectedValueLabel = new Label();
            selectedValueLabel.SetBinding(Label.TextProperty, new Binding("ShowChooseValue"));
            selectedValueLabel.TextColor = ResourceColor("SAPBlue");
            selectedValueLabel.VerticalOptions = LayoutOptions.Center;
            bottomBar.Children.Add(selectedValueLabel);

            var confirmButton = new Button();
            confirmButton.BackgroundColor = ResourceColor("SAPBlue");
            confirmButton.WidthRequest = 74d;
            confirmButton.Text = AppResource.Confirm;
            confirmButton.TextColor = Color.White;
            confirmButton.HeightRequest = 38d;
            confirmButton.VerticalOptions = LayoutOptions.Center;
            confirmButton.HorizontalOptions = LayoutOptions.EndAndExpand;
            confirmButton.Margin = new Thickness(5d, 0d, 15d, 0d);
            confirmButton.SetBinding(Button.CommandProperty, new Binding("ConfirmBtnCommand"));
            bottomBar.Children.Add(confirmButton);

            rootLayout.Children.Add(bottomBar);
            Content = rootLayout;
        }
    }
}
