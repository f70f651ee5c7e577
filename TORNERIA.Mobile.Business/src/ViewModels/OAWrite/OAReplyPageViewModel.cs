/*
 * Reply-page view model that adds no behavior of its own. It passes the navigation,
 * keyboard-notice, dialog and date-picker services to OAWritePageViewModel, so everything it does
 * comes from that base class.
 */
using Prism.Navigation;
using Prism.Services.Dialogs;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite
{
    public class OAReplyPageViewModel : OAWritePageViewModel
    {
        /// <summary>
        /// All four services go unchanged to the base constructor.
        /// </summary>
        public OAReplyPageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService, IDialogService dialogService, OADatePickerService datePickerService) : base(navigationService, keyboardNoticeService, dialogService, datePickerService)
        {
        }
    }
}
