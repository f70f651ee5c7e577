/*
 * A Picker subclass with an empty constructor and no added members or behaviour.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class PickerEx : Picker
    {
        public PickerEx()
        {
        }
    }
}
