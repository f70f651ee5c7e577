/*
 * Shows business-partner groups for the last selected company as selectable rows and hands a
 * chosen row back to the caller. Arriving on the page starts the first load, and pull-to-refresh
 * repeats it. Both go through one async loader that fetches the company once, asks the OA service
 * for the groups and replaces the bound list. The confirm command then scans that list for a
 * selected row.
 */
using System.Collections.Generic;

using Prism.Navigation;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
    /// <summary>
    /// Picks a business-partner group; sends back the first selected group, with the code as Title
    /// text, or null if none.
    /// </summary>
    public class OACustomerTypePageViewModel:SAPCallBackBaseModel
    {
        /// <summary>
        /// A refresh issued while a load is running is dropped, not queued; the running load's
        /// finally block still turns IsRefreshingEx off.
        /// </summary>
        private bool isReadDataing;
        #region Property

        private bool _isRefreshing;
        private List<CommonTitleContentModel> _contentArray;
        /// <summary>
        /// Stays null if the lookup throws or returns null, so the next refresh tries the lookup
        /// again.
        /// </summary>
        private CompanyModel _companyModel;
        #endregion
        public OACustomerTypePageViewModel(INavigationService navigationService)
        : base(navigationService)
        {
        }

        /// <summary>
        /// The parameters are not read, so each navigation into the page reloads the groups
        /// whatever is passed.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            Title = AppResource.Customer_Type;
            StartWebRequest();
        }

        #region Web

        /// <summary>
        /// The same busy guard as the list page; it is cleared when the request ends, even if the
        /// service throws.
        /// </summary>
        private async void StartWebRequest()
        {
            if (isReadDataing)
            {
                return;
            }
            isReadDataing = true;
            try
            {
            // The company is looked up once and reused for each refresh.
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }

            // If this returns null, an empty list replaces the rows, so the page shows nothing
            // instead of the earlier groups.
            var itemList = await OAService.PartnerGroupAsync(_companyModel);

            List<CommonTitleContentModel> cusArray = new List<CommonTitleContentModel>();

            if (itemList != null)
            {
                int itemCount = itemList.Count;
                for (int index = 0; index < itemCount; index++)
                {
                    var item = itemList[index];

                    // With three groups, row 0 is marked first and row 2 last; a single group is
                    // both first and last.
                    CommonTitleContentModel model = new CommonTitleContentModel
                    {
                        Title = item.Code+"",
                        Content = item.Name,
                        IsFirstCell = (index == 0),
                        IsLastCell = ((index + 1) == itemCount)
                    };
                    cusArray.Add(model);
                }
            }

            // Because this is skipped when the service throws, the rows from the previous load
            // stay on screen.
            ContentArray = cusArray;
            }
            catch (System.Exception)
            {
            }
            finally
            {
            IsRefreshingEx = false;

            isReadDataing = false;
            ToastHelper.HideLoading();
            }
        }
        #endregion
        #region Property
        public bool IsRefreshingEx
        {
            get { return _isRefreshing; }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        public List<CommonTitleContentModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        #endregion
        #region Command
        //手动刷新绑定
        public Command DownRefreshCommand => new Command((t) =>
        {
            // Unlike the list page there is no page or filter state to reset, so a refresh is just
            // a full reload.
            StartWebRequest();
        });

        //选中item
        public Command SelectItemCommand => new Command((t) =>
        {
            if(t is CommonTitleContentModel model)
            {
                // The toggle doesn't clear other rows, so several can be selected, but the confirm
                // sends only the first one in list order.
                model.IsSelected = !model.IsSelected;
            }
        });

        //选中客户类型
        public Command NavRightBtnCommand => new Command(async (t) =>
        {
            CommonTitleContentModel finalModel = null;

            //获取选中的客户类型
            if (ContentArray != null)
            {
                foreach (var item in ContentArray)
                {
                    if (item.IsSelected)
                    {
                        finalModel = item;
                        break;
                    }
                }
            }

            // ContentArray is null until the first load completes, so confirming before then also
            // returns null.
            await AsyncGoBack(finalModel);
        });
        #endregion
    }
}
