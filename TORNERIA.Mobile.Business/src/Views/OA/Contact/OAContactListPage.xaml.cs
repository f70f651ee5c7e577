/*
 * Code-behind for a contact list page whose TabTransParams hands the page's view model its display
 * setup and incoming data. It binds the view model to a named element, hides the search bar, swaps
 * the list's cell template, then passes on any navigation service, weak reference and parameters.
 */
using System;
using Prism.Mvvm;
using Prism.Navigation;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA.Contact
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OAContactListPage : ContentPage
	{
		public OAContactListPage()
		{
			InitializeComponent();
		}

		///<summary>
		/// 刷新控件，加载指定显示的界面上的数据
		/// </summary>
		public  void TabTransParams(Object transParams, INavigationService navService = null,WeakReference<SAPCallBackBaseModel> weakViewModel = null)
		{
			// The "as" cast gives null when BindingContext is unset or another type, and then the
			// method does nothing.
			var viewModel = this.BindingContext as TORNERIA.Mobile.Business.ViewModels.OA.Contact.OAContactListPageViewModel;
			if (viewModel != null)
			{
				ContactListPageName.BindingContext = viewModel;
				searchBar.IsVisible = false;

				DataTemplate cellTemplate = (DataTemplate)this.Resources["Contact_Show_Cell"];
				if (cellTemplate != null)
				{
					// Replaces the GroupListSelector template set in XAML with the phone-icon
					// cell. Cleared first: a set template selector refuses a change.
					ContactListView.ClearValue(ListView.ItemTemplateProperty);
					ContactListView.ItemTemplate = cellTemplate;
				}

                // Null arguments leave the view model's current navigation service and weak
                // reference as they were.
                if (navService != null)
                {
					viewModel.SetCurNavService(navService);
                }

				if (weakViewModel != null)
				{
					viewModel.weakViewModel = weakViewModel;
				}

				// Runs after the setters above, so any service or reference passed in is already
				// on the view model when it handles transParams.
				viewModel.NavigationTransParams(transParams);
			}
		}
	}
}
