/*
 * Page code-behind that moves keyboard focus to its input entry one second after the page is
 * built, and again whenever its handler is called.
 */
using TORNERIA.Mobile.Core.Models.Base;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Setting.UnRegister
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnRegisterSMSPage : ContentPage
    {
        public UnRegisterSMSPage()
        {
            InitializeComponent();
            DelayCallKeyboard();
        }
        /// <summary>
        /// The constructor does not await this, so construction returns at once and focus is
        /// requested after the one-second delay.
        /// </summary>
        private async void DelayCallKeyboard()
        {
            await Task.Delay(1000);
            inputEntry.Focus();
        }
        /// <summary>
        /// The standard event-handler signature lets any event re-focus the entry.
        /// </summary>
        public void NoticeShowKeyBoard(object sender, EventArgs eventArgs)
        {
            inputEntry.Focus();
        }
    }
}
