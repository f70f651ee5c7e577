using Prism.Events;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Services.OA;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Approval
{
    /// <summary>
    /// 待我审批: the document list filtered by the OAListParamsModel the caller passes.
    /// </summary>
    public class OAWaitMineApprovalPageViewModel : OABillListPageViewModel
    {
        public OAWaitMineApprovalPageViewModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator, FileManagerService fileService)
            : base(navigationService, dialogService, eventAggregator, fileService)
        {
        }
    }
}
