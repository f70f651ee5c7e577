/*
 * Xamarin.Forms page whose content is built entirely from its XAML markup.
 */
using Xamarin.Forms;

namespace TORNERIA.Mobile.Views.Mine.Concern
{
    public partial class MineConcernPage : ContentPage
    {
        public MineConcernPage()
        {
            // Builds the XAML-defined content; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
