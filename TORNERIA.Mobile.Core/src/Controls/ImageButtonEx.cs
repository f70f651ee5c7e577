/*
 * ImageButton subclass that adds no members or behavior of its own.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class ImageButtonEx : ImageButton
    {
        public ImageButtonEx()
        {
        }
    }
}
