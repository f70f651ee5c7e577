/*
 * Code-behind for a build-time-compiled XAML content page whose constructor only loads its markup.
 */
using Prism.Mvvm;
using Prism.Navigation;
using TORNERIA.Mobile.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Mine.Work;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MineWorkPage : ContentPage
{
    public MineWorkPage()
    {
        // Builds the controls declared in the XAML; named elements stay null until this call.
        InitializeComponent();
    }
}
