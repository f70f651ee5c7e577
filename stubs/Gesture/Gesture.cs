// Stand-in for XamarinFormsGesture (Vapolia): attached long-press and pan commands. On the phone the platform
// raises them from touches; here the host that plays the touch screen calls RaiseLongPress / RaisePan.
using System.Windows.Input;
using Xamarin.Forms;

namespace Vapolia.Lib.Ui
{
    public static class Gesture
    {
        public static readonly BindableProperty LongPressCommandProperty =
            BindableProperty.CreateAttached("LongPressCommand", typeof(ICommand), typeof(Gesture), null);

        public static readonly BindableProperty PanCommandProperty =
            BindableProperty.CreateAttached("PanCommand", typeof(ICommand), typeof(Gesture), null);

        public static void SetLongPressCommand(BindableObject view, ICommand value) => view.SetValue(LongPressCommandProperty, value);

        public static void SetPanCommand(BindableObject view, ICommand value) => view.SetValue(PanCommandProperty, value);

        /// <summary>Host entry point: the view was long-pressed at point (view coordinates). False when it has no command to run.</summary>
        public static bool RaiseLongPress(BindableObject view, Point point) => Raise(view, LongPressCommandProperty, point);

        /// <summary>Host entry point: a finger moved over the view, now at point (view coordinates).</summary>
        public static bool RaisePan(BindableObject view, Point point) => Raise(view, PanCommandProperty, point);

        static bool Raise(BindableObject view, BindableProperty property, Point point)
        {
            var command = (ICommand)view.GetValue(property);
            if (command == null || !command.CanExecute(point))
                return false;
            command.Execute(point);
            return true;
        }
    }
}
