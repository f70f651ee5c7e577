/*
 * Page code-behind that hands a menu item's delete action to its bound view model, passing along
 * the item's command parameter.
 */
using System;
using TORNERIA.Mobile.ViewModels.Message.Alarm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Message.Alarm
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertHomePage : ContentPage
    {
        public AlertHomePage()
        {
            InitializeComponent();
        }
    
        public void OnDelete(object sender, EventArgs e)
        {
            // A sender that is not a MenuItem throws here.
            var item = (MenuItem)sender;
            var viewModel = BindingContext as AlertHomePageViewModel;
            // A missing or differently typed binding context makes this a no-op.
            if (viewModel != null)
            {
                viewModel.OnDelete(item.CommandParameter);
            }
        }
    }
}
