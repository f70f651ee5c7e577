/*
 * A stack layout that attaches a pan command through the Gesture helper, and its handler methods
 * print each reported point to the console.
 */
using System;
using Xamarin.Forms;
using Vapolia.Lib.Ui;

namespace TORNERIA.Mobile.Core.Controls
{
	public class OAAudioStackEx : StackLayout
	{
		public OAAudioStackEx()
		{
			var longPress = new Command<Point>(AudioLongPressAction);
			var pan = new Command<Point>(AudioPanAction);
			Gesture.SetPanCommand(this, pan);
		}
		public void AudioLongPressAction(Point t)
		{
			Console.WriteLine(t.ToString());
		}
		public void AudioPanAction(Point t)
		{
			Console.WriteLine(t.ToString());
		}
	}
}
