/*
 * Shows a paged list of comments that quote the current user for one company, turned into
 * OAMessageATMeModel rows. Pulling down reloads from the first page. Reaching the last row loads
 * the next page, using the _dataPoint cursor the server returned, until ReadOver is reported.
 * Tapping a row opens the related bill's detail page.
 */
using System;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Prism.Navigation;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.EntityModel.Enums.Message;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.EntityModel.Business.OA.Comment.Handler;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Business.OA.Comment.Resp;
using TORNERIA.Mobile.Core.Services.Message;

namespace TORNERIA.Mobile.Business.ViewModels.OA.CommentAT
{
    public class OACommentATMePageViewModel : OAEventHandleModel
    {
        /// <summary>
        /// Keeps the raw comment results behind the rows. It is cleared on reload and added to on
        /// each later page.
        /// </summary>
        List<object> oriDataList = new List<object>();

        /// <summary>
        /// The server's paging cursor. It is sent with each request and replaced by the DataPoint
        /// of each response.
        /// </summary>
        private long _dataPoint = 0;

        private CompanyModel _companyModel;

        private int _companyID;

        MessageType _groupType;

        private ObservableCollection<OAMessageATMeModel> _scontentArray;

        private bool _isRefreshing = false;

        public OACommentATMePageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        public override void NavigationTransParams(object parameters)
        {
            // When model is present, its MessageModel and Company are read without null checks, so
            // both must be set.
            OAListParamsModel model = parameters as OAListParamsModel;
            if (model != null)
            {
                _paramsModel = model;
                Title = model.MessageModel.Subject;
                _companyID = model.Company.ID;
                _companyModel = model.Company;
                _groupType = model.MessageModel.MessageType;
            }

            StartWebRequest();
        }

        public override async void StartWebRequest(bool isGetNew = true)
        {
            // If no company object came with the navigation, it is looked up by _companyID and
            // stored back into the parameters.
            if (_companyModel == null)
            {
                _companyModel = await CompanyService.GetCompanyAsync(_companyID);
                _paramsModel.Company = _companyModel;
            }
            if (_companyModel == null)
            {
                return;
            }
            // isGetNew asks for the first page. Otherwise the request continues from _dataPoint.
            ApiArraySlipResult<CommentQuoteRespModel> result = await MessageService.MessageCommentForMe(_companyModel, isGetNew, _dataPoint);
            if (isGetNew)
            {
                oriDataList.Clear();
            }

            List<OAMessageATMeModel> updateArray = new List<OAMessageATMeModel>();
            if (result != null)
            {
                if (result.Result != null)
                {
                    oriDataList.AddRange(result.Result);
                }

                var headURLDic = UserService.GetUserHeadURLDic(_companyID);
                if (result.Result != null)
                {
                    foreach (var item in result.Result)
                    {
                        OAMessageATMeModel temp = new OAMessageATMeModel(item, _groupType, headURLDic, _companyModel);
                        updateArray.Add(temp);
                    }
                }
                // The cursor and the end-of-data flag change only when a result arrives, so a
                // failed call keeps the old paging position.
                _paramsModel.ReadOver = result.ReadOver;
                _dataPoint = result.DataPoint;
            }

            // A reload replaces the whole collection. A next-page load appends to the existing
            // one, which must already exist.
            if (isGetNew)
            {
                SContentArray = new ObservableCollection<OAMessageATMeModel>(updateArray);
            }
            else
            {
                foreach (var item in updateArray)
                {
                    SContentArray.Add(item);
                }
            }

            // Stops the pull-down spinner even when the request returned nothing.
            IsRefreshingEx = false;
        }

        public ObservableCollection<OAMessageATMeModel> SContentArray
        {
            get { return _scontentArray; }
            set { SetProperty(ref _scontentArray, value); }
        }

        public Command UpRefreshCommand => new Command((t) =>
          {
              // After the server reports all data read, no further pages are requested.
              if (_paramsModel.ReadOver)
              {
                  return;
              }
              // The parameter is taken as the index of the row that appeared, and only the last
              // row starts a load. With 20 rows, index 19 loads the next page.
              if ((int)t != SContentArray.Count - 1)
              {
                  return;
              }

              StartWebRequest(false);
          });

        public Command DownRefreshCommand => new Command((t) =>
          {
              StartWebRequest();
          });

        public bool IsRefreshingEx
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }

        public Command GoToDetailPageCommand => new Command(async (t) =>
        {
            OAMessageATMeModel model = t as OAMessageATMeModel;
            if (model == null)
            {
                return;
            }
            // The detail page gets just the order type and DocEntry, together with the form name.
            OABaseModel baseModel = new OABaseModel()
            {
                OrderType = model.OrderType,
                DocEntry = model.DocEntry,
            };
            // A missing form name is sent as an empty string rather than null.
            var navNamePara = string.IsNullOrEmpty(model.FormName) ? "" : model.FormName;
            await AsyncNavigatonTo("OABillDetailPage", new List<object>() { baseModel, navNamePara });
        });

        /// <summary>
        /// Returns no match for any comment, since this page keeps no bill cells to look up.
        /// </summary>
        protected override (OABaseModel, OACellModel) FindOriginalCellDataWithShortModel(CommentShortModel shortModel)
        {
            return (null, null);
        }
    }
}
