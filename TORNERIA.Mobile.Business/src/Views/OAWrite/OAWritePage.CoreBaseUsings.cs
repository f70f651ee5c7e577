using TORNERIA.Mobile.Business.ViewModels.OAWrite;
using TORNERIA.Mobile.Core.Base;
using Xamarin.Forms;

using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    public partial class OAWritePage : ContentPage
    {
    }
}
