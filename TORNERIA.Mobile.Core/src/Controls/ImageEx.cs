/*
 * Extends Image with a two-way bindable PlaceHolder string that the class only stores.
 */
using Xamarin.Forms;


namespace TORNERIA.Mobile.Core.Controls
{
    public class ImageEx : Image
    {
        public static readonly BindableProperty PlaceHolderProperty =
        BindableProperty.Create("PlaceHolder", typeof(string), typeof(ImageEx), null, BindingMode.TwoWay, null, PlaceHolderChanged);

        public string PlaceHolder
        {
            get { return (string)GetValue(PlaceHolderProperty); }
            set { SetValue(PlaceHolderProperty, value); }
        }

        /// <summary>
        /// Empty callback: changing PlaceHolder triggers no action in this class.
        /// </summary>
        static void PlaceHolderChanged(BindableObject bindable, object oldValue, object newValue)
        {

        }


        public ImageEx()
        {
        }
    }
}
