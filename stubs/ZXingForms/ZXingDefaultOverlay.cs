// Stand-in for ZXing.Net.Mobile.Forms: the overlay drawn over the scanner: top text, a red aiming line,
// bottom text and a flash (torch) button.
using System;
using Xamarin.Forms;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingDefaultOverlay : Grid
    {
        readonly Label _top = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
        readonly Label _bottom = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
        readonly Button _flash = new Button { Text = "Flash", IsVisible = false, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Start };

        /// <summary>
        /// Sets no row heights or dark bands; ZXing.Net.Mobile's overlay makes the middle row twice
        /// as tall and shades the other two.
        /// </summary>
        public ZXingDefaultOverlay()
        {
            Children.Add(_top, 0, 0);
            Children.Add(new BoxView { BackgroundColor = Color.Red, HeightRequest = 3, VerticalOptions = LayoutOptions.Center }, 0, 1);
            Children.Add(_bottom, 0, 2);
            Children.Add(_flash, 0, 0);
            _flash.Clicked += (sender, e) => FlashButtonClicked?.Invoke(_flash, e);
        }

        public event EventHandler FlashButtonClicked;

        public string TopText
        {
            get => _top.Text;
            set => _top.Text = value;
        }

        public string BottomText
        {
            get => _bottom.Text;
            set => _bottom.Text = value;
        }

        public bool ShowFlashButton
        {
            get => _flash.IsVisible;
            set => _flash.IsVisible = value;
        }
    }
}
