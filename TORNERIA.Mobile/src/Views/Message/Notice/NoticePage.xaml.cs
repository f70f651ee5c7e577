/*
 * Page code-behind that hands menu-item delete taps to its view model, passing the tapped item's
 * command parameter.
 */
using TORNERIA.Mobile.ViewModels.Message.Notice;
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Message.Notice
{
    public partial class NoticePage : ContentPage
    {
        public NoticePage()
        {
            InitializeComponent();
        }

        public void OnDelete(object sender, EventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            // Taps are ignored when the binding context is not a NoticePageViewModel.
            if (BindingContext is NoticePageViewModel viewModel)
            {
                viewModel.OnDelete(item.CommandParameter);
            }
        }
    }
}
