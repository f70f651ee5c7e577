/*
 * A Label that adds an int bindable property flowing only from the control to its source, and a
 * helper that gives it the medium named font size.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class LabelEx : Label
    {
        public static readonly BindableProperty TransParamsIntProperty = BindableProperty.Create(
            propertyName: "TransParamsInt",
            returnType: typeof(int),
            declaringType: typeof(LabelEx),
            defaultValue: null, BindingMode.OneWayToSource);

        public int TransParamsInt { get => (int)GetValue(TransParamsIntProperty); set => SetValue(TransParamsIntProperty, value); }

        /// <summary>
        /// Changes this label and returns it, so the call can be used inline while building a view.
        /// </summary>
        public Label TitleLabel()
        {
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            return this;
        }
    }
}
