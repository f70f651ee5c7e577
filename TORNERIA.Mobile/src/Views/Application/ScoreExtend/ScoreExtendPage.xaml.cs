/*
 * Code-behind for the score extend page; it only loads the page's XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.ScoreExtend
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreExtendPage : ContentPage
    {
        public ScoreExtendPage()
        {
            InitializeComponent();
        }
    }
}
