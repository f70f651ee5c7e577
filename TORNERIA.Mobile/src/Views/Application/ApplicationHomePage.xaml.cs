/*
 * Content page that loads its compiled XAML layout and passes a tab-tap "will show" notice on to
 * its view model when the binding context is an ApplicationHomePageViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Converter;
using Acr.UserDialogs;
using Xamarin.Essentials;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.ViewModels.Application;
using Prism.Mvvm;

namespace TORNERIA.Mobile.Views.Application
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ApplicationHomePage : ContentPage
    {
		public double sapindex ;
		public ApplicationHomePage ()
		{
			InitializeComponent ();
			// Only this constructor hides the back button; the double overload keeps the default.
			Xamarin.Forms.NavigationPage.SetHasBackButton(this, false);
        }

		public ApplicationHomePage(double p)
		{
			sapindex = p;
			InitializeComponent();
		}

        public void PageWillShowFromTabTapped()
        {
            var vm = BindingContext as ApplicationHomePageViewModel;
            // A missing or differently typed BindingContext makes this a no-op.
            vm?.PageWillShowFromTabTapped();
        }
    }
}
