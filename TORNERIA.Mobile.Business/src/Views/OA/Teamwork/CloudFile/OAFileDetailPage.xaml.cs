using Prism;
using Prism.Events;
using Prism.Ioc;
using Xamarin.Forms;
using TORNERIA.Mobile.Business.ModelView.OA.Order;
using TORNERIA.Mobile.Business.ModelView.OA.Teamwork.CloudFile;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Events.Cameras;
using Xamarin.Essentials;
using FileHelper = TORNERIA.Mobile.Core.Helpers.FileHelper;
using TORNERIA.Mobile.Core.Controls;

namespace TORNERIA.Mobile.Business.Views.OA.Teamwork.CloudFile
{
    public partial class OAFileDetailPage
    {
    }
}
