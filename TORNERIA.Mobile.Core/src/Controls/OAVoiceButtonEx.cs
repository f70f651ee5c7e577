/*
 * Shows a bordered button with an icon laid over it, and uses it to play or pause a voice
 * attachment through the shared OAAudioRecorderModel instance. A click pauses playback when
 * anything is playing; otherwise it plays VoiceLocalPath or the local file resolved from the
 * attachment's Field2. The icon switches to an animated GIF while playback runs, and back to the
 * still image when playback is paused or the playback callback fires.
 */
using System;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Converter;
using TORNERIA.Mobile.Core.Models.OA;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAVoiceButtonEx : AbsoluteLayout
    {
        Image _image;

        public OACellModel OAModel
        {
            get { return (OACellModel)GetValue(OAModelProperty); }
            set { SetValue(OAModelProperty, value); }
        }

        public string VoiceLocalPath
        {
            get { return (string)GetValue(VoiceLocalPathProperty); }
            set { SetValue(VoiceLocalPathProperty, value); }
        }

        public OAVoiceButtonEx()
        {
            _image = new Image
            {
                Source = "wifi_icon1.png",
                HeightRequest = 34,
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(5, 0, 0, 0),
            };
            // Reads the SAPBlue colour from application resources, which must contain that key or
            // the indexer throws.
            var theBtn = new Button() { BorderColor = (Color)Application.Current.Resources["SAPBlue"], BorderWidth = 1, CornerRadius = 4, BackgroundColor = Color.Transparent, HorizontalOptions = LayoutOptions.FillAndExpand };
            // The 118x33 button sits one unit below the origin, and the 22x34 icon at x=10 is
            // drawn on top of it because it is added after the button.
            AbsoluteLayout.SetLayoutBounds(_image, new Rectangle(10, 0, 22, 34));
            AbsoluteLayout.SetLayoutBounds(theBtn, new Rectangle(0, 1, 118, 33));
            Children.Add(theBtn);
            Children.Add(_image);
            theBtn.Clicked += OAVoiceButtonEx_Clicked;
        }

        void OAVoiceButtonEx_Clicked(object sender, EventArgs e)
        {
            // The attachment must resolve to a non-empty local file even when VoiceLocalPath is
            // set; otherwise the click does nothing.
            var theLocalPath = OAModel?.AttachmentModel == null ? null : ImageConverter.GetLocalImageFile(OAModel.AttachmentModel.Field2, false);
            if (string.IsNullOrEmpty(theLocalPath))
                return;
            // Playing state belongs to the single recorder instance, so a click on any such button
            // pauses whatever is playing instead of starting its own file.
            if (OAAudioRecorderModel.GetInstance().isPlaying())
            {
                OAAudioRecorderModel.GetInstance().pausePlay();
                _image.IsAnimationPlaying = false;
                _image.Source = null;
                _image.Source = "wifi_icon1.png";
                return;
            }
            var thePath = VoiceLocalPath == null ? theLocalPath : VoiceLocalPath;
            // The callback passed here restores the still icon; the GIF is shown only if
            // PlayAudioWithCallBack reports that playback started.
            var theIsPlayed = OAAudioRecorderModel.GetInstance().PlayAudioWithCallBack(thePath, () =>
            {
                _image.IsAnimationPlaying = false;
                _image.Source = null;
                _image.Source = "wifi_icon1.png";
            });
            if (theIsPlayed)
            {
                _image.Source = "wifi_icon_gif.gif";
                _image.IsAnimationPlaying = true;
            }
        }

        static void OAModelChangedCommand(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
                return;
            var theOAM = newValue as OACellModel;
            // The returned path is discarded; any effect of this call lies inside
            // GetLocalImageFile.
            ImageConverter.GetLocalImageFile(theOAM.AttachmentModel.Field2, false);
        }

        public static readonly BindableProperty OAModelProperty = BindableProperty.Create(nameof(OAVoiceButtonEx.OAModel), typeof(OACellModel), typeof(OAVoiceButtonEx), null, propertyChanged: OAModelChangedCommand);

        public static readonly BindableProperty VoiceLocalPathProperty = BindableProperty.Create(nameof(OAVoiceButtonEx.VoiceLocalPath), typeof(string), typeof(OAVoiceButtonEx), null);
    }
}
