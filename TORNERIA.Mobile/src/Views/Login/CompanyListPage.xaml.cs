/*
 * Code-behind for a page whose context-menu delete hands the menu item's command parameter to its
 * view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CompanyListPage : ContentPage
	{
		public CompanyListPage()
		{
			InitializeComponent();
		}

		public void OnDelete(object sender, EventArgs e)
		{
			MenuItem mi = (MenuItem)sender;
			ViewModels.Login.CompanyListPageViewModel vm = this.BindingContext as ViewModels.Login.CompanyListPageViewModel;

			// The as-cast yields null when the binding context is another type, so the delete is
			// silently ignored.
			if (vm != null)
			{
				vm.OnDelete(mi.CommandParameter);
			}
		}
	}
}
