/*
 * An image that forwards long presses and pans to one bindable command, passing the touch point,
 * through the Vapolia Gesture attached commands.
 */
using System;
using Vapolia.Lib.Ui;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class OALongPressImageEx : Image
    {

        public static readonly BindableProperty LongPCommandProperty = BindableProperty.Create(nameof(LongPCommand), typeof(System.Windows.Input.ICommand), typeof(OALongPressImageEx), default(System.Windows.Input.ICommand), BindingMode.OneWay, null, null);

        public System.Windows.Input.ICommand LongPCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(LongPCommandProperty); }
            set { SetValue(LongPCommandProperty, value); }
        }

        /// <summary>
        /// Both gestures go to LongPCommand, so a bound command gets a point for the press and for
        /// every pan update, and cannot tell them apart from the argument alone.
        /// </summary>
        public OALongPressImageEx()
        {
            var lpCommand = new Command<Xamarin.Forms.Point>(AudioLongPressAction);
            var panCommand = new Command<Xamarin.Forms.Point>(AudioPanAction);
            Gesture.SetLongPressCommand(this, lpCommand);
            Gesture.SetPanCommand(this, panCommand);
        }

        public void AudioLongPressAction(Xamarin.Forms.Point t)
        {
            // Each event writes the point to the console before forwarding it; when LongPCommand
            // is null, nothing else happens.
            Console.WriteLine(t.ToString());
            if (LongPCommand!= null)
            {
                LongPCommand.Execute(t);
            }
        }
        public void AudioPanAction(Xamarin.Forms.Point t)
        {
            Console.WriteLine(t.ToString());
            if (LongPCommand != null)
            {
                LongPCommand.Execute(t);
            }
        }
    }
}
