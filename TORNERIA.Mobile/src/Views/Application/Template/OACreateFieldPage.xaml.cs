/*
 * Builds the page in code: a bound title view, a Save toolbar item that runs NavRightBtnCommand
 * with the binding context as its parameter, and a scroll view bound to CellItemSource.
 */
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Template 
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OACreateFieldPage : Xamarin.Forms.ContentPage
	{
		public OACreateFieldPage()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			var navView = new NavViewEx();
			navView.SetBinding(NavViewEx.TitleProperty, new Binding("Title"));
			navView.SetBinding(NavViewEx.SubTitleProperty, new Binding("SubTitle"));
			NavigationPage.SetTitleView(this, navView);

			var saveItem = new ToolbarItem();
			saveItem.Text = AppResource.Save;
			saveItem.SetBinding(MenuItem.CommandProperty, new Binding("NavRightBtnCommand"));
			saveItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
			ToolbarItems.Add(saveItem);

			Resources.Add("Create_Field_Head", new DataTemplate(CreateFieldHeadTemplate));
			Resources.Add("Create_Field_Type", new DataTemplate(CreateFieldTypeTemplate));
			Resources.Add("Create_Field_Char_Choose", new DataTemplate(CreateFieldCharChooseTemplate));
			Resources.Add("Create_Field_Char_Add_Cell", new DataTemplate(CreateFieldCharAddCellTemplate));
			Resources.Add("Create_Field_Char_Input_Cell", new DataTemplate(CreateFieldCharInputCellTemplate));
			Resources.Add("Create_Field_Footer", new DataTemplate(CreateFieldFooterTemplate));

			var scrollView = new OAScrollViewEx();
			scrollView.BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["SAPNavBG"];
			scrollView.VerticalOptions = LayoutOptions.FillAndExpand;
			scrollView.Orientation = ScrollOrientation.Vertical;
			scrollView.SetBinding(OAScrollViewEx.ItemSourceListProperty, new Binding("CellItemSource"));
			scrollView.SetBinding(OAScrollViewEx.BindObjIndexProperty, new Binding("FieldModel"));

			var root = new StackLayout();
			root.Children.Add(scrollView);
			Content = root;
		}
	}
}
