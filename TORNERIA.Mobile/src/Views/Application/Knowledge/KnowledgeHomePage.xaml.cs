/*
 * Code-behind for the knowledge home page; it only loads the page's XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.Application.Knowledge
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KnowledgeHomePage : ContentPage
    {
        public KnowledgeHomePage()
        {
            InitializeComponent();
        }
    }
}
