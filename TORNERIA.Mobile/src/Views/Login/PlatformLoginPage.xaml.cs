/*
 * Sets up a login page with no navigation bar; on Android, a "HiddenPrivateView" message hides
 * ShowPrivateDialogView.
 */
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Login
{
    public partial class PlatformLoginPage : ContentPage
    {
        public PlatformLoginPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            if (Device.RuntimePlatform.Equals(Device.Android))
            {
                // Accepts a message from any sender and ignores its string payload.
                MessagingCenter.Subscribe<object, string>(this, "HiddenPrivateView", (s, e) =>
                {
                    ShowPrivateDialogView.IsVisible = false;
                });
            }
        }
    }
}
