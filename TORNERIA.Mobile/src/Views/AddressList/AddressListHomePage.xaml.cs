/*
 * Code-behind for the address list tab page: it hides the back button and passes a tab tap on to
 * the view model.
 */
using TORNERIA.Mobile.ViewModels.AddressList;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddressListHomePage : ContentPage
    {
        public AddressListHomePage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }

        /// <summary>
        /// 当前页面被从 Tab 选中后的效果
        /// </summary>
        public void PageWillShowFromTabTapped()
        {
            // Any other binding context makes the tab tap do nothing.
            if (BindingContext is AddressListHomePageViewModel vm)
            {
                vm.PageWillShowFromTabTapped();
            }
        }
    }
}
