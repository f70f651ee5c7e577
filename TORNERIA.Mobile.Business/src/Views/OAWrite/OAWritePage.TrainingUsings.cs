using TORNERIA.Mobile.Business.Models.OAWriteAudit;
using TORNERIA.Mobile.Business.Resources;
using TORNERIA.Mobile.Business.Services;
using TORNERIA.Mobile.Business.ViewModels.OAWrite;
using TORNERIA.Mobile.Business.ViewModels.Training;
using TORNERIA.Mobile.Business.Views.Training;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Business.Views.OAWrite
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OAWritePage : ContentPage
    {
    }
}
