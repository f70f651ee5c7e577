/*
 * Page built from compiled XAML that hides its back button when no page lies beneath it.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SMSCodeLoginUserPage : ContentPage
    {
        public SMSCodeLoginUserPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A stack count of one means this page is the root, with nothing to return to.
            if (Navigation.NavigationStack == null || Navigation.NavigationStack.Count <= 1)
                NavigationPage.SetHasBackButton(this, false);
        }
    }
}
