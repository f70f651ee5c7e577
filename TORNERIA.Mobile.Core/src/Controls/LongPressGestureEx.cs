/*
 * A routing effect with a command and its parameter as bindable properties. The get and set
 * methods store these values on the view passed in, not on the effect.
 */
using Xamarin.Forms;
using System.Windows.Input;

namespace TORNERIA.Mobile.Core.Controls
{
    public class LongPressGestureEx : RoutingEffect
    {

        /// <summary>
        /// The effect is found by this ID, which is the resolution group name and the export name
        /// joined by a dot. A platform effect must be registered under the same ID.
        /// </summary>
        public LongPressGestureEx() : base("TORNERIA360.LongPressGestureEx")
        {

        }
        /// <summary>
        /// The default is null, so a view with no command set returns null.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
             propertyName: "Command",
             returnType: typeof(ICommand),
             declaringType: typeof(LongPressGestureEx), defaultValue: default(Command),
             defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Reads the value from the given view, so one effect instance can serve many views.
        /// </summary>
        public ICommand GetCommand(BindableObject view)
        {
            return (ICommand)view.GetValue(CommandProperty);
        }

        public void SetCommand(BindableObject view, ICommand value)
        {
            view.SetValue(CommandProperty, value);
        }

        /// <summary>
        /// The parameter is typed as object, so any value can be stored as a
        /// parameter.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
           propertyName: "CommandParameter",
           returnType: typeof(object),
           declaringType: typeof(LongPressGestureEx), defaultValue:null,
           defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Returns null when no parameter has been set on the view.
        /// </summary>
        public object GetCommandParameter(BindableObject view)
        {
            return view.GetValue(CommandParameterProperty);
        }

        public void SetCommandParameter(BindableObject view, object value)
        {
            view.SetValue(CommandParameterProperty, value);
        }

    }
}
