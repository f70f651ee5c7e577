/*
 * Loads the page's compiled XAML and hands each completed WebView navigation to its view model
 * when one of the expected type is bound.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Mvvm;
using TORNERIA.Mobile.Core.Controls;
using TORNERIA.Mobile.Business.ViewModels.Designer;

namespace TORNERIA.Mobile.Business.Views.Designer
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OADesignURLPage : ContentPage
    {
        public OADesignURLPage()
        {
            InitializeComponent();
        }

        void WebviewNavigated(object sender, WebNavigatedEventArgs e)
        {
            // A null binding context or one of another type silently drops the navigation.
            if (BindingContext is OADesignURLPageViewModel viewModel)
            {
                viewModel.WebviewNavigated(e);
            }
        }
    }
}
