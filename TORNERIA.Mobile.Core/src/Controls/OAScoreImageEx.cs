/*
 * A five-star score picker built from one background image with five transparent 30-wide buttons
 * laid side by side over it. Tapping button i, or setting StarNum, swaps the image to
 * icon_star_score_N.png for N stars. Both paths meet in UpdateImageWithIndex.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OAScoreImageEx : AbsoluteLayout
    {
        public static BindableProperty StarNumProperty = BindableProperty.Create(nameof(StarNum), typeof(int), typeof(OAScoreImageEx), default(int), BindingMode.TwoWay, null, StarNumPropertyChanged);
        public int StarNum
        {
            get { return (int)GetValue(StarNumProperty); }
            set { SetValue(StarNumProperty, value); }
        }

        Image image;

        public OAScoreImageEx()
        {
            WidthRequest = 150;
            HeightRequest = 71;

            image = new Image
            {
                Source = "icon_star_score_0.png",
                WidthRequest = 150,
                HeightRequest = 71
            };
            Children.Add(image, new Rectangle(0, 0, 150, 71), AbsoluteLayoutFlags.None);

            // Button i covers x from 30*i to 30*i+30, so the five buttons span the full 150 width;
            // ButtonTag keeps i for the click handler.
            for (var i = 0; i < 5; i++)
            {
                var button = new ButtonEx() { WidthRequest = 30, HeightRequest = 71, ButtonTag = i, BackgroundColor = Color.Transparent };
                button.Clicked += (s, e) => {
                    UpdateImagePicInfo(s);
                };
                Children.Add(button, new Rectangle(30 * i, 0, 30, 71), AbsoluteLayoutFlags.None);
            }
        }

        private void UpdateImagePicInfo(object sender)
        {
            if (sender is ButtonEx button)
            {
                UpdateImageWithIndex(button.ButtonTag + 1);
            }
        }

        /// <summary>
        /// Setting StarNum here fires StarNumPropertyChanged, which calls back with the same value.
        /// That second assignment equals the current value, so no further change is raised. The
        /// value is used as given: for example, 3 loads icon_star_score_3.png.
        /// </summary>
        private void UpdateImageWithIndex(int locIndex)
        {
            var locName = $"icon_star_score_{locIndex:D}.png";
            image.Source = locName;
            StarNum = locIndex;
        }


        private static void StarNumPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue == null)
            {
                return;
            }

            if (newValue is int)
            {
                int index = (int)newValue;
                var control = (OAScoreImageEx)bindable;
                control.UpdateImageWithIndex(index);
            }
        }
    }
}
