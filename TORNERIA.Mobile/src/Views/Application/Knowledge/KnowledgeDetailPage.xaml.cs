/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML; it adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TORNERIA.Mobile.Core.Controls;


namespace TORNERIA.Mobile.Views.Application.Knowledge
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KnowledgeDetailPage : ContentPage
    {
        public KnowledgeDetailPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();    
        }
    }
}
