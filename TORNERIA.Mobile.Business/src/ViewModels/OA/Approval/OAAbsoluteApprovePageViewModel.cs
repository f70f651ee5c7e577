/*
 * Serves the approval list page and adds two things to the shared bill-list behaviour. One is a
 * command that opens the batch approval page, with parameters that force batch mode for the same
 * company. The other reports the list's unfinished count as a badge message on MessagingCenter.
 */
using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Resource;
using System;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Approval
{
    public class OAAbsoluteApprovePageViewModel : OABillListPageViewModel
    {
        public OAAbsoluteApprovePageViewModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator, FileManagerService fileService)
            : base(navigationService, dialogService, eventAggregator, fileService)
        {
        }

        /// <summary>
        /// The getter builds a new Command on each read, and the command ignores its parameter.
        /// </summary>
        public Command ToBatchApprovePageCommand => new Command((t) =>
        {
            GoToBatchApprovePage();
        });

        public async void GoToBatchApprovePage()
        {
            // ForceShowBatchApprove makes the batch page start directly in selection mode with the
            // nav-bar toggle hidden. MeRelats All and OrderType Approve limit that page to
            // approval bills.
            OAListParamsModel model = new OAListParamsModel();
            model.Company = _paramsModel.Company;
            model.Title = AppResource.BatchApproval;
            model.OrderType = OAOrderType.Approve;
            model.ForceShowBatchApprove = true;
            model.MeRelats = OAFilterMeRelatType.All;
            await AsyncNavigatonTo("OABatchApprovePage", model);
        }

        protected override void ToDoPageUnFinishedCount(int count)
        {
            // The count is sent as text so subscribers can show it as a badge: 3 becomes "3", and
            // 0 becomes an empty string so the badge clears.
            MessagingCenter.Send<object, string>(new object(), "OAApproveWaitingMeCountNotice", count == 0 ? "" : $"{count}");
        }
    }
}
