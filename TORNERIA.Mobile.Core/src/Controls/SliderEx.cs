/*
 * Slider subclass that adds no behavior of its own.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class SliderEx : Slider
    {
        public SliderEx()
        {
        }
    }
}
