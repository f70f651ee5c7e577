/*
 * Subclasses ContentPage without adding any behavior of its own.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Controls
{
    public class TransprentPageEx : ContentPage
    {
        public TransprentPageEx()
        {
        }
    }
}
