/*
 * Shows the customers near the device's current position. Opening the page starts location
 * updates, and the first fix stops them. That fix is reverse-geocoded, and the answer, with the
 * fix's coordinates copied onto it, becomes the anchor for the nearby-customer query.
 * StartWebRequest fetches one page around that anchor and rebuilds the bound list. The
 * isReadDataing flag drops any request made while another is still running.
 */
using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Param.Business.MasterData;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Customer
{
	public class NearbyCustomerListPageViewModel : SAPCallBackBaseModel
	{
		// 公参
		private bool isReadDataing = false;
		private OACRMParamsModel _paramsModel;

		// 当前地理位置信息
		private AMapService _amapService;
		private OAAmapModel _mapModel;
		private string _curLocationAddress;
		private string _curLocationCustomer;
		private int _currentPage = 1;
		private List<OACustomerModel> _contentArray = new List<OACustomerModel>();
		private bool _isRefreshing;

		public NearbyCustomerListPageViewModel(INavigationService navigationService,  AMapService mapService) : base(navigationService)
		{
			this._amapService = mapService;
		}


		// 传参初始化页面
		public override void NavigationTransParams(object parameters)
		{
			if (parameters is OACRMParamsModel m)
			{
				// Must be set before any load, since StartWebRequest and
				// GetNearbyCustomerPostParams read it without a null check.
				_paramsModel = m;
				Title = AppResource.NearBy_Customer;
				SubTitle = this._paramsModel.Company?.Name;
				// 定位
				_amapService.StartContinueLocation((t) =>
				{
					if (t is OAAmapModel mapModel)
					{
						// Stopping on the first fix means only one geocode and one initial load
						// happen per page opening.
						_amapService.StopLocation();
						_amapService.RegeocodeQuery(mapModel.Latitude, mapModel.Longitude, (t0) =>
						{
							if (t0 is OAAmapModel tempMapModel)
							{
								// the address answer holds no coordinates: the nearby list is asked around the fix
								tempMapModel.Latitude = mapModel.Latitude;
								tempMapModel.Longitude = mapModel.Longitude;
								AddressCallBackAction(tempMapModel);
							}
						});
					}
				});
			}
		}

		void AddressCallBackAction(OAAmapModel mapModel)
		{
			this.CurLocationAddress = AppResource.CurrentLocation + ":" + mapModel.GetFullAddress();
			_mapModel = mapModel;
			// The first load is page 1 while _currentPage is still at its initial value.
			this.StartWebRequest();
		}

		async void StartWebRequest(bool shouldAddOne = false)
		{
			if (isReadDataing)
			{
				return;
			}

			isReadDataing = true;
			// 翻页
			if (shouldAddOne)
			{
				_currentPage++;
			}
			// 数据
			CompanyModel company = _paramsModel.Company;
			// A call that throws counts as a failed load, so isReadDataing is still reset.
			ApiItemPageResult<LookBPartnerListItemModel> dataModel = null;
			try
			{
				// With no company no request is sent, and the list below is rebuilt from what it
				// already holds.
				dataModel = company == null ? null :
					await OAService.NearbyBPartnerListAsync(company,
						GetNearbyCustomerPostParams());
			}
			catch (System.Exception)
			{
			}
			var arrayData = new List<OACustomerModel>();
			// On page 1 the old items are dropped. On later pages they are copied ahead of the new
			// ones, so rows accumulate in order.
			if (_currentPage == 1)
			{
				ContentArray.Clear();
			}
			else
			{
				arrayData.AddRange(ContentArray);
			}

			if (dataModel != null)
			{
				foreach (var item in dataModel.Result)
				{
					var m = new OACustomerModel(item);
					m.TemplateName = _paramsModel.IsSelModel ? "Customer_Sel_Cell" : "Customer_Show_Cell";
					arrayData.Add(m);
				}
			}

			int dataCount = arrayData.Count;
			// Marks row edges for the cell templates. For 3 rows, row 0 is first, row 2 is last
			// and row 1 is neither. A single row is both.
			for (int j = 0; j < dataCount; j++)
			{
				var tempModel = arrayData[j];
				if (j == 0)
				{
					tempModel.IsFirstCell = true;
				}
				else
				{
					tempModel.IsFirstCell = false;
				}

				if (j + 1 == dataCount)
				{
					tempModel.IsLastCell = true;
				}
				else
				{
					tempModel.IsLastCell = false;
				}
			}

			// Assigning a new list reference makes SetProperty raise a change, so the bound view
			// reloads.
			ContentArray = arrayData;
			this.CurLocationCustomer = string.Format("仅显示3公里以内的客户，共{0}个客户", this.ContentArray.Count);
			IsRefreshingEx = false;
			isReadDataing = false;
			ToastHelper.HideLoading();
		}

		NearbyBPartnerParamModel GetNearbyCustomerPostParams()
		{
			var param = new NearbyBPartnerParamModel
			{
				CurrentPage = this._currentPage,
				LastRowNum = _currentPage == 1 ? 0 : ContentArray[this.ContentArray.Count - 1].RowNum,
			};

			// Without a geocoded position, Lat and Lng are left unset.
			if (_mapModel != null)
			{
				param.Lat = (decimal) _mapModel.Latitude;
				param.Lng = (decimal) _mapModel.Longitude;
			}

			return param;
		}


		#region UI  绑定

		public string CurLocationAddress
		{
			get => _curLocationAddress;
			set { SetProperty(ref _curLocationAddress, value); }
		}

		public string CurLocationCustomer
		{
			get => _curLocationCustomer;
			set { SetProperty(ref _curLocationCustomer, value); }
		}

		public Command DownRefreshCommand
		{
			// Each read returns a new Command. A pull-down always restarts at page 1, which clears
			// the list on reload.
			get => new Command((t) =>
			{
				_currentPage = 1;
				StartWebRequest();
			});
		}

		public bool IsRefreshingEx
		{
			get { return _isRefreshing; }
			set { SetProperty(ref _isRefreshing, value); }
		}

		public List<OACustomerModel> ContentArray
		{
			get { return _contentArray; }
			set { SetProperty(ref _contentArray, value); }
		}

		#endregion

	}
}
