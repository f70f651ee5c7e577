/*
 * Tab content page that reuses the bill list view model and starts loading once it receives its
 * list parameters through TransParamsModel.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Events; 
using TORNERIA.Mobile.Core.Models.OA;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Services.OA;
using System.Collections.ObjectModel;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Approval
{
    public class OASubTabPageViewModel : OABillListPageViewModel
    {
        private OAListParamsModel _transParamsModel;

        public OASubTabPageViewModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator, FileManagerService fileManagerService) : base(navigationService, dialogService, eventAggregator, fileManagerService)
        {

        }

        public OAListParamsModel TransParamsModel
        {
            set
            {
                SetProperty(ref _transParamsModel, value);
                // Only a non-null value starts the load.
                if (value != null) ConfigInfoData();
            }
        }


        private void ConfigInfoData()
        {
            // Runs once: after the base parameters are set, later assignments are ignored. The
            // first call marks a fresh fetch, clears the content list and starts the request.
            if (_paramsModel != null) return;
            _paramsModel = _transParamsModel;
            _paramsModel.IsGetNew = true;
            _contentArray = new ObservableCollection<SAPGroupArrayModel>();
            StartWebRequest(true);
        }
    }
}
