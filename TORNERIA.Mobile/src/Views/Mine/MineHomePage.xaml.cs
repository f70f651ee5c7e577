/*
 * Code-behind for a tab page: it hides the navigation back button and passes tab-selection notices
 * to its view model.
 */
using Prism.Navigation;
using TORNERIA.Mobile.ViewModels.Mine;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Mine
{
    public partial class MineHomePage : ContentPage
    {
        public MineHomePage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this,false);
        }
        /// <summary>
        /// 当前页面被从 Tab 选中后的效果
        /// </summary>
        public void PageWillShowFromTabTapped()
        {
            // If the binding context is null or another type, the notice is dropped without error.
            if (BindingContext is MineHomePageViewModel vm)
            {
                vm.PageWillShowFromTabTapped();
            }
        }
    }
}
