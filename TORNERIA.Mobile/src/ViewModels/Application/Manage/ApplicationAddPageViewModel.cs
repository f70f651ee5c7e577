/*
 * Shows the modules that can still be added to a user's home layout and saves a new layout when
 * one is added. The layout collection arrives through navigation, its final entry is dropped, and
 * the remaining entries hold the codes that are already in use. StartWebRequest loads the company
 * once, fetches the unused modules and filters out those codes. AddItemAction saves the current
 * layout plus the chosen module, and only after a successful save moves the module from
 * ContentArray into the layout.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Prism.Navigation;
using TORNERIA.EntityModel.Mobile;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Application;
using TORNERIA.Mobile.Core.Services.Config;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TORNERIA.Mobile.ViewModels.Application.Manage
{
    public class ApplicationAddPageViewModel : SAPCallBackBaseModel
    {
        #region 变量和初始化方法

        /// <summary>
        /// Guard flag: while a load is in progress, further pull-to-refresh calls return at once
        /// instead of starting a second request.
        /// </summary>
        private bool isReadDataing;

        /// <summary>
        /// The caller's collection itself, not a copy, so the removal below and later additions
        /// change the layout the previous page holds.
        /// </summary>
        private ObservableCollection<MobileMoudleItemModel> oriLayout;

        private CompanyModel _companyModel;

        public ApplicationAddPageViewModel(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is ObservableCollection<MobileMoudleItemModel> oriLayoutModel)
            {
                oriLayout = oriLayoutModel;
                if (oriLayout.Count > 0)
                {
                    // Drops the final entry of the passed layout, so it takes no part in the code
                    // filter or in the saved layout.
                    oriLayout.RemoveAt(oriLayout.Count - 1);
                }

                // A load starts only when the parameter is a layout collection; any other
                // parameter leaves the page unchanged.
                StartWebRequest();
            }
        }
        //获取数据
        private async void StartWebRequest()
        {
            if (isReadDataing)
            {
                return;
            }

            isReadDataing = true;
            
            if (_companyModel == null)
            {
               _companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.LastSelectCompanyID);
            }
           
            var rspModel = await ApplicationService.ModuleListUnused(_companyModel);
            if (rspModel != null)
            {
                var codeArray = new List<string>();
                foreach (var itemModel in oriLayout)
                {
                    if (!string.IsNullOrEmpty(itemModel.ModuleCode))
                    {
                        codeArray.Add(itemModel.ModuleCode);
                    }
                }

                var retArray =new ObservableCollection<MobileMoudleItemModel>();
                foreach (var itemModel in rspModel.Result)
                {
                    // Keeps a returned module only if its code is non-empty and not already in the
                    // layout. For example, layout codes A and B with returned codes A, C and an
                    // empty code leave only C.
                    if (!string.IsNullOrEmpty(itemModel.ModuleCode) && !codeArray.Contains(itemModel.ModuleCode))
                    {
                        itemModel.ImageUrl = URLCategory.URLAddress(itemModel.ImageUrl, _companyModel);
                        retArray.Add(itemModel);
                    }
                }
                ContentArray = retArray;
            }

            // The refresh indicator and the guard are reset even when the response is null, so
            // pull-to-refresh can try again.
            IsRefreshingEx = false;
             
            isReadDataing = false;
        }
        #endregion

        #region UI绑定属性

        public Command DownRefreshCommand => new Command(t =>
        {
            StartWebRequest();
        });

        private bool _isRefreshing;
        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing,  value);
        }

        private ObservableCollection<MobileMoudleItemModel> _contentArray;

        public ObservableCollection<MobileMoudleItemModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }
        public Command NavRightBtnCommand => new Command(async t =>
        {
            await AsyncGoBack("");
        });
        public Command AddCommand => new Command(t =>
        {
            if (t is MobileMoudleItemModel rspModel)
            {
                AddItemAction(rspModel);
            }
        });

        private async void AddItemAction(MobileMoudleItemModel rspModel)
        {
            var tmpModel = new List<MobileMoudleItemModel>();
            for (int oriIndex = 0, oriCount = oriLayout.Count;oriIndex < oriCount;oriIndex++)
            {
                tmpModel.Add(oriLayout[oriIndex]);
            }
            tmpModel.Add(rspModel);

            // The saved list is a copy of the layout plus the new module; the layout and the list
            // on screen change only if the save reports success.
            var isSucc = await ApplicationService.SaveUserLayout(_companyModel, tmpModel);
            if (isSucc)
            {
                oriLayout.Add(rspModel);
                ContentArray.Remove(rspModel);
            }
        }

        #endregion
    }
}
