/*
 * Shows the list of report sub-modules passed in through navigation and opens the one the user
 * taps. The incoming model supplies the title, the company and the items. Each item's image path
 * is turned into a full address for that company before the list is bound.
 */
using System.Collections.Generic;
using Prism.Commands;
using Prism.Navigation;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Application;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Application.OAReport
{
    public class OAReportListPageViewModel : SAPCallBackBaseModel
    {
        #region 变量和初始化方法

        private bool isReadDataing;
        private bool isReadOver;

        private long _datePoint;

        private OAReportListTransModel _transModel;
        public OAReportListPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }
        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAReportListTransModel transModel)
            {
                _transModel = transModel;
                // A missing item list is replaced by an empty one, so the loop and the binding
                // below get an empty list instead of null.
                if (_transModel.SubItems == null)
                {
                    _transModel.SubItems = new List<MobileMoudleItemModel>();
                }
                
                foreach (var itemModel in _transModel.SubItems)
                {
                    // Items with a null image path keep null; all other paths are expanded into
                    // addresses for the passed company.
                    itemModel.ImageUrl = itemModel.ImageUrl == null ? null : URLCategory.URLAddress(itemModel.ImageUrl, _transModel.Company);
                }
               
            }
            // Title and list are read from the stored model, which is outside the type check
            // above.
            Title = _transModel.Title;
            ContentArray = _transModel.SubItems;
        }
        #endregion

        #region UI绑定属性

        public Command SelectItemCommand => new Command(t =>
        {
            if (t is MobileMoudleItemModel objModel)
            {
                // Opens the tapped module through the shared jump logic, using the company ID
                // carried in the navigation model.
                BaseViewModelCategory.ApplicationModualJumpLogical(this, objModel, false, _transModel.Company.ID);
            }
        });

        private bool _isRefreshing;

        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        private List<MobileMoudleItemModel> _contentArray;

        public List<MobileMoudleItemModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        #endregion
    }
}
