/*
 * Lets the user pick expense types loaded from the OA service and hands the chosen ones back to
 * the previous page. NavigationTransParams stores the parameters and starts StartWebRequest, which
 * pull-to-refresh also calls and which turns each ExpTypeModel into a selectable row in
 * ContentArray. Tapping a row toggles it; in single-choice mode a row that becomes selected
 * returns at once, otherwise NavRightBtnCommand returns. GoBackAction turns the selected rows back
 * into ExpTypeModel values for AsyncGoBack.
 */
using System;
using System.Collections.Generic;
using Prism.Navigation;
using TORNERIA.EntityModel.BaseData;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.MobileDesign;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Sync;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.Designer
{
    public class OAExpenseChoosePageViewModel : SAPCallBackBaseModel
    {
        OAExpenseParamsModel _paramsModel;
        bool isReadDataing = false;
        bool isReadOver = false;

        public OAExpenseChoosePageViewModel(INavigationService navigationService) : base(navigationService)
        {

        }

        public override void NavigationTransParams(object parameters)
        {
            if (parameters is OAExpenseParamsModel trans)
            {
                _paramsModel = trans;
                StartWebRequest();

            }
        }

        public async void StartWebRequest()
        {
            // isReadDataing blocks a second load, such as a pull-to-refresh during the first
            // request, until the running one finishes.
            if (isReadDataing)
            {
                return;
            }

            isReadDataing = true;

            ApiItemResult<List<ExpTypeModel>> modelArray = null;
            try
            {
                modelArray = await OAService.ExpTypeAsync(_paramsModel.CompanyModel);
            }
            catch (Exception)
            {
            }
            // On a null result or a call that throws the previous list is kept, and the refresh
            // indicator and isReadDataing are still cleared below.
            if (modelArray != null)
            {
                List<CommonTitleContentModel> dataArray = new List<CommonTitleContentModel>();
                foreach (var item in modelArray.Result)
                {
                    // Code goes into Index and Name into Content; GoBackAction reverses this
                    // mapping, so the caller receives the same Code and Name pairs.
                    var model = new CommonTitleContentModel()
                    {
                        Index = item.Code,
                        Content = item.Name
                    };
                    dataArray.Add(model);
                }
                this.ContentArray = dataArray;
            }

            // Clearing IsRefreshingEx ends the refresh indicator after both the first load and a
            // pull-to-refresh.
            IsRefreshingEx = false;
            isReadDataing = false;
        }

        public Command DownRefreshCommand => new Command((t) => {
            StartWebRequest();
        });

        private bool _isRefreshing;
        public bool IsRefreshingEx
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }


        List<CommonTitleContentModel> _contentArray = default;
        public List<CommonTitleContentModel> ContentArray
        {
            get => _contentArray;
            set => SetProperty(ref _contentArray, value);
        }

        public Command SelectItemCommand => new Command((t) =>
        {
            var model = t as CommonTitleContentModel;
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                // Deselecting a row never returns; in single-choice mode only a row that becomes
                // selected closes the page.
                if (model.IsSelected && !_paramsModel.IsMultiChoose)
                {
                    //单选
                    GoBackAction();
                }
            }

        });

        /// <summary>
        /// Returns the current selection in either mode.
        /// </summary>
        public Command NavRightBtnCommand => new Command((t) =>
        {
            GoBackAction();
        });

        /// <summary>
        /// Returns every selected item in list order, or an empty list when none is selected.
        /// A list that has not been loaded yet counts as having no selection.
        /// </summary>
        async void GoBackAction()
        {
            List<ExpTypeModel> dataArray = new List<ExpTypeModel>();
            foreach (var item in ContentArray ?? new List<CommonTitleContentModel>())
            {
                if (item.IsSelected)
                {
                    var model = new ExpTypeModel()
                    {
                        Code = item.Index,
                        Name = item.Content
                    };
                    dataArray.Add(model);
                }
            }
            await AsyncGoBack(dataArray);
        }
    }
}
