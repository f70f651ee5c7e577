/*
 * Code-behind for a page whose layout comes entirely from its XAML.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Core.Views
{
    public partial class ViewA : ContentPage
    {
        public ViewA() => InitializeComponent();
    }
}
