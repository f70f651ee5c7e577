/*
 * Code-behind for a page that focuses its input entry one second after construction, and refocuses
 * it on the main thread whenever its event handler runs.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SMSCodeLoginSMSPage : ContentPage
    {
        public SMSCodeLoginSMSPage()
        {
            InitializeComponent();
            DelayCallKeyboard();
        }

        async void DelayCallKeyboard()
        {
            // The constructor does not await this call, so the focus happens after it returns.
            await Task.Delay(1000);
            inputEntry.Focus();
        }

        private void NoticeShowKeyBoard(object sender, EventArgs eventArgs)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                inputEntry.Focus();
                // Each call increments this value, so it changes on every call.
                inputEntry.AndroidForceToShowKeyboard++;
            });
        }
    }
}
