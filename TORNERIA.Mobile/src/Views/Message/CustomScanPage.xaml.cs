/*
 * Shows a full-screen camera page on iOS that reads one barcode and hands its text back through
 * MessagingCenter under ResultNoticeName before closing itself. The constructor stacks the scanner
 * view, the default overlay with blank texts, and a tappable back arrow in one grid, then starts
 * scanning. A scan result and a tap on the arrow both end in BackToPage, which pops the modal
 * page. Scanning is switched off when the page disappears.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using static ZXing.Net.Mobile.Forms.ZXingDefaultOverlay;

namespace TORNERIA.Mobile.Views.Message
{
    public class CustomScanPage : ContentPage
    {
        private ZXing.Net.Mobile.Forms.ZXingScannerView zxing;
        private ZXing.Net.Mobile.Forms.ZXingDefaultOverlay overlay;
        public string ResultNoticeName = "MessagePageOpenScanPageResult";
        public CustomScanPage()
        {
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(false);
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);


            zxing = new ZXing.Net.Mobile.Forms.ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                AutomationId = "zxingScannerView",
            };


            // BackToPage navigates, so the handler marshals onto the main thread before touching
            // the view or the navigation stack.
            zxing.OnScanResult += (result) =>
            Device.BeginInvokeOnMainThread(() =>
            {
                // Stop analysis until we navigate away so we don't keep reading barcodes
                zxing.IsAnalyzing = false;

                BackToPage(result.Text);

            });

            overlay = new ZXing.Net.Mobile.Forms.ZXingDefaultOverlay
            {
                TopText = "",
                BottomText = "",
                ShowFlashButton = zxing.HasTorch,
                AutomationId = "zxingDefaultOverlay",
            };

            // Hides only overlay children whose background equals Color.Red exactly and leaves the
            // others unchanged; the console line only logs each child's color.
            foreach (View vv in overlay.Children)
            {
                Console.WriteLine(vv.BackgroundColor.ToString());
                if (vv.BackgroundColor == Color.Red)
                {
                    vv.IsVisible = false;
                }
            }
            // The flash button appears only when the device reports a torch, as set in the overlay
            // above.
            overlay.FlashButtonClicked += (sender, e) =>
            {
                zxing.IsTorchOn = !zxing.IsTorchOn;
            };


            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            // Grid children with no row or column share one cell, so later additions draw on top:
            // the overlay covers the camera, and the arrow covers both.
            grid.Children.Add(zxing);
            grid.Children.Add(overlay);

            StackLayout stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            stackLayout.WidthRequest = 50;
            stackLayout.HeightRequest = 50;
            stackLayout.BackgroundColor = Color.Transparent;

            Image img = new Image() { Source = "arrow_white.png" };
            img.WidthRequest = 13;
            img.IsEnabled = true;
            img.Margin = new Thickness(16, 44, 0, 0);
            img.HorizontalOptions = LayoutOptions.Start;
            img.VerticalOptions = LayoutOptions.Start;

            stackLayout.Children.Add(img);

            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                // Passes no text, so this path closes the page without sending any message.
                BackToPage();
            };
            img.GestureRecognizers.Add(tap);


            grid.Children.Add(stackLayout);
            this.Content = grid;
            zxing.IsScanning = true;

        }

        private async void BackToPage(string backStr = null)
        {
            // Null or empty text skips the message, but the page is popped either way.
            if (!string.IsNullOrEmpty(backStr))
            {
                // The sender is typed as object, so a subscriber must use object as the sender
                // type and string as the argument type to receive the text.
                Xamarin.Forms.MessagingCenter.Send(new object(), ResultNoticeName, backStr);
            }
            await Navigation.PopModalAsync();
        }

        protected override void OnDisappearing()
        {
            // Stops the camera whenever the page leaves the screen, including after BackToPage
            // pops it.
            zxing.IsScanning = false;
            base.OnDisappearing();
        }


    }
}
