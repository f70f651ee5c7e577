/*
 * Code-behind for the message home page that hides the back button and passes context-menu deletes
 * and tab-tap showings on to MessageHomePageViewModel, doing nothing when the binding context is
 * another type.
 */
using Prism.Mvvm;
using TORNERIA.Mobile.ViewModels.Message;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Message
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageHomePage : ContentPage
    {
        public MessageHomePage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
        }

        public void OnDelete(object sender, EventArgs e)
        {
            // The cast throws if the handler is wired to a sender other than a MenuItem.
            MenuItem mi = ((MenuItem)sender);
            if (BindingContext is MessageHomePageViewModel vm)
            {
                // The menu item's CommandParameter is passed as the item to delete.
                vm.OnDelete(mi.CommandParameter);
            }
        }

        public void PageWillShowFromTabTapped()
        {
            if (BindingContext is MessageHomePageViewModel vm)
            {
                vm.PageWillShowFromTabTapped(false);
            }
        }
    }
}
