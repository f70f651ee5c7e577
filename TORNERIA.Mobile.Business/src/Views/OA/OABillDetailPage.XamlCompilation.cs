using TORNERIA.Mobile.Core.Selector;
using TORNERIA.Mobile.Core.ViewModels.OA;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OABillDetailPage : ContentPage
    {
    }
}
