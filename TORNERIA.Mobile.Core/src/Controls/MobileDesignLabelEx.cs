/*
 * A label that shows MDText in a configured color, or a fixed grey placeholder when MDText is null
 * or empty. The placeholder and the color are stored by InitWithPlaceHolderAndColor, so a text set
 * before that call is drawn with no placeholder and color 0.
 */
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Category;


namespace TORNERIA.Mobile.Core.Controls
{
    //继承label ,因为 JSON 中直接用的 label.
    public class MobileDesignLabelEx : Label
    {
        public static readonly BindableProperty MDTextProperty = BindableProperty.Create(nameof(MDText), typeof(string), typeof(MobileDesignLabelEx), default(string), BindingMode.TwoWay, null,MDTextPropertyChanged);

        public string MDText
        {
            get { return (string)GetValue(MDTextProperty); }
            set { SetValue(MDTextProperty, value); }
        }

        string _placeHolder;
        int _tColor;
        public MobileDesignLabelEx()
        {
           
        }
        //由于 XAML 初始化的时候不带  参数,将参数初始化单独设置
        public void InitWithPlaceHolderAndColor(string placeHolerStr,int color)
        {
            _placeHolder = placeHolerStr;
            _tColor = color;
            // Re-rendering happens only when a placeholder is given, so with an empty placeholder
            // the new color waits for the next MDText change.
            if (!string.IsNullOrEmpty(placeHolerStr))
            {
                UpdateMDTextValue(MDText);
            }
        }


        private void UpdateMDTextValue(string textValue)
        {
            if (string.IsNullOrEmpty(textValue))
            {
                if (string.IsNullOrEmpty(_placeHolder))
                {
                    Text = "";
                }
                else
                {
                    Text = _placeHolder;
                    TextColor = Color.FromHex("#CECECE");
                }
            }
            else
            {
                Text =textValue ;
                // The stored integer is converted through ObjectCategory.SAPColor each time a
                // non-empty value is shown.
                TextColor =  ObjectCategory.SAPColor(_tColor);
            }

        }

       

        static void MDTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as MobileDesignLabelEx;

            if(newValue == null)
            {
                // Null is turned into an empty string so that it takes the placeholder branch.
                control.UpdateMDTextValue("");
            }
            else
            {
                control.UpdateMDTextValue(newValue as string);
            }
        }

    }
}
