/*
 * Backs a contact list page that loads contacts page by page for the company passed in on
 * navigation, and lets the user filter, search, select or open contacts. Each query funnels
 * through StartWebRequest, which reads _currentPage, _filterType and _searchStr through
 * GetSelCustomerPostParams and rebuilds ContentArray. The refresh, filter and search commands
 * reset _currentPage to 1 before calling it, while UpRefreshCommand asks for the next page.
 * isReadDataing and _reloadPending make overlapping requests wait: a new query issued mid-load
 * runs once the current load finishes. In selection mode ConfirmBtnCommand returns the ticked
 * contacts to the previous page; otherwise tapping a contact opens its master data page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Param.Business.MasterData;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Message;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace TORNERIA.Mobile.Business.ViewModels.OA.Contact
{
    public class OAContactListPageViewModel : SAPCallBackBaseModel
    {

		private OACRMParamsModel _paramsModel;
		/// <summary>
		/// True while a request is running; StartWebRequest checks it so only one request is in
		/// flight at a time.
		/// </summary>
		bool isReadDataing = false;
		/// <summary>
		/// Set when a new query arrives during a load, so StartWebRequest reruns from page 1 when
		/// that load ends.
		/// </summary>
		bool _reloadPending = false;
		int _currentPage = 1;
		string _searchStr = "";
		private IDialogService _dialogService;
		private MasterDataSourceFilter _filterType = MasterDataSourceFilter.All;
		bool isLoadData = false;


		bool _isRefreshing;
		string _bottomShowStr;
		bool _bottomViewIsVisible = false;
		bool _showDownArrow = false;
		// 固定展示列表
		List<OAContactModel> _contentArray = new List<OAContactModel>();

		public OAContactListPageViewModel(INavigationService navigationService, IDialogService dialogService) : base(navigationService)
		{
			_dialogService = dialogService;
		}

		public override void NavigationTransParams(object parameters)
		{
			// Only the first call sets up the page and loads data; later calls are ignored.
			if (isLoadData) return;
			isLoadData = true;


			if (parameters is OACRMParamsModel paramsModel)
			{
				//强制选择的
				_paramsModel = paramsModel;

				// 从表单中可以选择过来的
				if (paramsModel.ComeFromMasterData)
				{
					// Opened from a form's master data field, so the selection count bar is
					// hidden.
					this.BottomViewIsVisible = false;
				}
				else
				{
					this.SubTitle = _paramsModel.Company?.Name;
					// In selection mode the bottom bar shows the selected count and the filter
					// arrow is hidden; otherwise the reverse.
					this.BottomViewIsVisible = paramsModel.IsSelModel;
					this.ShowDownArrow = !paramsModel.IsSelModel;

					if (ShowDownArrow)
					{
						//默认展示信息
						this.Title = AppResource.All;
					}
					else
					{
						this.Title = AppResource.Contact;
					}
				}

				//设置默认数据
				StartWebRequest();
			}

		}

		async void StartWebRequest(bool shouldAddOne = false)
		{

			if (isReadDataing)
			{
				// A new query started while a load is running is run again once that load ends.
				if (!shouldAddOne) _reloadPending = true;
				return;
			}
			isReadDataing = true;

			//开始读取页码会增加
			if (shouldAddOne) _currentPage += 1;

			// A new query starts from page 1, so paging is enabled again.
			if (_currentPage == 1) _paramsModel.ReadOver = false;

			// A call that throws counts as a failed load, so isReadDataing is still reset.
			ApiItemPageResult<LookContactListItemModel> result = null;
			try
			{
				// Null when the company is missing or the call fails, which leaves the list with
				// only the earlier pages, or empty on page 1.
				result = await _paramsModel.Company?.ContactListAsync(GetSelCustomerPostParams());
			}
			catch (Exception)
			{
			}
			var newArray = new List<OAContactModel>();

			// Later pages are appended to the rows already shown; page 1 replaces them.
			if (_currentPage > 1)
			{
				newArray.AddRange(ContentArray);
			}

			if (result != null)
            {
				foreach (var item in result.Result)
				{
					OAContactModel customerModel = new OAContactModel(item);
					//立项 选择row or Cell  弹出选择Cell  从主数据中选择过来的 
					customerModel.TemplateName = _paramsModel.IsSelModel ? "Contact_Sel_Cell" : "Contact_Show_Cell";
					newArray.Add(customerModel);
				}

				//判断加载更多的标记
				if (result.ReadOver || result.CurrentPage >= result.TotalPage)
				{
					_paramsModel.ReadOver = true;
				}

			}


			//统计首尾数据
			int count = newArray.Count;

			// Flags the first and last rows so the cells can style the list's ends; an empty
			// result leaves nothing to flag.
			for (int i = 0; i < count; i++)
			{
				OAContactModel oaModel = newArray[i];
				if (i == 0)
				{
					oaModel.IsFirstCell = true;
				}
				else
				{
					oaModel.IsFirstCell = false;
				}

				if ((i + 1) == count)
				{
					oaModel.IsLastCell = true;
				}
				else
				{
					oaModel.IsLastCell = false;
				}
			}

			//强刷 内存的方法Bug
			this.ContentArray = newArray;

			// Cleared only after ContentArray is replaced, so the pull-to-refresh spinner stops
			// once the new rows are bound.
			this.IsRefreshingEx = false;
			isReadDataing = false;
			ToastHelper.HideLoading();

			// Runs the query that was deferred during this load, starting again from the first
			// page.
			if (_reloadPending)
			{
				_reloadPending = false;
				_currentPage = 1;
				StartWebRequest();
			}
		}

		private ContactListParamModel GetSelCustomerPostParams()
		{
			var paramsModel = new ContactListParamModel
			{
				CurrentPage = _currentPage,
				DataSource = _filterType,
				SearchText = _searchStr,
				CardCode = _paramsModel.CardCode
			};

			return paramsModel;
		}

		public Command DownRefreshCommand => new Command((t) =>
		{
			_currentPage = 1;
			StartWebRequest();
		});

		public Command UpRefreshCommand => new Command((t) =>
		{
			//保有数据 不需要下拉
			if (_paramsModel.ReadOver) return;

			// t is the index of the row that became visible, so the next page loads only when the
			// last row appears. Example: with 20 rows, index 19 triggers it.
			if ((int)t != (this.ContentArray.Count - 1)) return;

			StartWebRequest(true);

		});


		public bool IsRefreshingEx
		{
			set { SetProperty(ref _isRefreshing, value); }
			get { return _isRefreshing; }
		}

		public string ShowChooseValue
		{
			set
			{
				SetProperty(ref _bottomShowStr, value);
			}

			get { return _bottomShowStr; }
		}

		/// <summary>
		/// 数据要展示的数据
		/// </summary>
		/// <value>The content array.</value>
		public List<OAContactModel> ContentArray
		{
			set { SetProperty(ref _contentArray, value); }
			get { return _contentArray; }
		}

		/// <summary>
		/// 底部视图
		/// </summary>
		public bool BottomViewIsVisible
		{
			set { SetProperty(ref _bottomViewIsVisible, value); }
			get { return _bottomViewIsVisible; }
		}


		/// <summary>
		/// 选择Xarrow
		/// </summary>
		public bool ShowDownArrow
		{
			set { SetProperty(ref _showDownArrow, value); }
			get { return _showDownArrow; }
		}

		/// <summary>
		/// Offers six data-source filters; each entry stores its enum value as a decimal string in
		/// AssitantStr, and the callback parses it back into _filterType.
		/// </summary>
		public Command DownArrowCommand => new Command((t) =>
		{
			//选择之后直接进入这个
			List<SAPDialogPopModel> popModels = new List<SAPDialogPopModel>();

			// Must stay in the same order as popValue; both lists are read by the same index.
			List<MasterDataSourceFilter> enumValue = new List<MasterDataSourceFilter>
			{
				MasterDataSourceFilter.All,
				MasterDataSourceFilter.Created,
				MasterDataSourceFilter.DirectFollower,
				MasterDataSourceFilter.ShareToMe,
				MasterDataSourceFilter.Concern,
				MasterDataSourceFilter.Responsible
			};

			List<string> popValue = new List<string>
			{
				AppResource.All,
				AppResource.Mine_Create,
				AppResource.Mine_Direct_Follower,
				AppResource.Share_To_Me,
				AppResource.Mine_Concern,
				AppResource.Mine_Responsible
			};

			var counts = popValue.Count;
			for (int i = 0; i < counts; i++)
			{
				var title = popValue[i];
				SAPDialogPopModel popModel = new SAPDialogPopModel
				{
					TemplateName = "Dialog_Choose_NormalWord_Cell",
					Content = title,
					IsFirstCell = true,
					IsLastCell = (i + 1) == counts,
					LocIndex = i,
					AssitantStr = $"{enumValue[i]:D}",
					isSelected = (this.Title == title)
				};
				popModels.Add(popModel);
			}

			var dialogParameters = new DialogParameters
			{
				//暂时使用静态 xoffset移动距离
				{"Xoffset",20},
				{"Content",popModels},
			};

			_dialogService.ShowDialog("SAPPopChooseDialogPage", dialogParameters, (dialogResult) =>
			{
				if (dialogResult != null)
				{
					SAPDialogPopModel result = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
					if (result == null) return;
					// Choosing the filter already in use does not reload.
					if (Title == result.Content) return;

					this.Title = result.Content;

					_filterType = (MasterDataSourceFilter)Int32.Parse(result.AssitantStr);

					_currentPage = 1;
					StartWebRequest();
				}
			});
		});

		public Command PerformSearchCommand => new Command((t) =>
		{
			var blurStr = "";
			// A null search text counts as empty, and only a changed text starts a new query from
			// page 1.
			if (t == null)
			{
				blurStr = "";
			}
			else if (t is string blurParams)
			{
				blurStr = blurParams;
			}

			if (_searchStr != blurStr)
			{
				_searchStr = blurStr;
				_currentPage = 1;
				StartWebRequest();
			}
		});

		/// <summary>
		/// 需要传入是否拿到原数据
		/// </summary>
		public Command ConfirmBtnCommand => new Command(async (t) =>
		{
			// Returns either the selected contact models or attachment items built from them; only
			// rows on pages loaded so far can be selected.
			if (_paramsModel.IsOriDataToBack)
			{
				var result = new List<OAContactModel>();
				foreach (var item in ContentArray)
				{
					if (item.IsSelected) 
					{
						result.Add(item);
					}
				}
				await AsyncGoBack(result);
			}
            else
            {
			
				var result = new List<AttachmentItemModel>();

				foreach (var item in ContentArray)
				{
					if (item.IsSelected)
					{
						var attachmentItemModel = new AttachmentItemModel()
						{
							MediaType = IMMediaType.CrmContact,
							Content = item.Name,
							BaseRef = item.ID + ""
						};

						result.Add(attachmentItemModel);
					}
				}
				await AsyncGoBack(result);

			}
			
		});



        public Command SelectItemCommand => new Command(async (t) =>
        {
            // In selection mode a tap toggles the contact and refreshes the count text; otherwise
            // the contact opens on the master data page.
            System.Console.WriteLine("SelectItemCommand {0}", t.ToString());

			//选择模式
			if (_paramsModel.IsSelModel)
			{
				if (t is OAContactModel selConModel)
				{
					selConModel.IsSelected = !selConModel.IsSelected;
					UpdateSelStr();
				}
			}
			else
			{
				if (t is OAContactModel customerModel)
				{
					OAMasterTransModel transModel = new OAMasterTransModel 
					{ 
						Type = OAMasterDataTypeEnum.Contact,
						Name = customerModel.Name,
						AroundValue = customerModel.CardCode,
						CompanyModel = _paramsModel.Company,
						TransModel = customerModel
					};
					await AsyncNavigatonTo("OAMasterDataPage", transModel);
				}

			}


        });

		public Command NavRightBtnCommand => new Command((t) =>
		{
			ShowAddActionSheet();
		});

		//添加动作
		void ShowAddActionSheet()
		{
			ActionSheetConfig config = new ActionSheetConfig();

			config.Add(AppResource.ManualAdd + AppResource.Contact, async () =>
			{
				// Manual add passes the current company to the add page.
				await AsyncNavigatonTo("OAManualAddContactPage", _paramsModel.Company, false, false, true, (t0) => { });
			});

			config.Add(AppResource.InputPhoneContact, QueryContactsPermission);

			config.SetCancel(AppResource.Cancel);

			UserDialogs.Instance.ActionSheet(config);
		}

		void QueryContactsPermission()
		{
			PermissionsCheckHelper.ContactsPermissionCheck(async () =>
			{
				// Runs only after the contacts permission check calls back; "Contact" tells the
				// phone contacts page to send the chosen entry to the contact add page.
				await AsyncNavigatonTo("OAPhoneContactsPage", "Contact", false, false, true, (t0) => { });
			});
		
		}

		//刷新数据
		private void UpdateSelStr()
		{
			// Counts every selected row and formats it into the bottom bar text.
			var count = 0;
			foreach (var item in ContentArray)
			{
				if (item.IsSelected)
				{
					count += 1;
				}
			}

			ShowChooseValue = string.Format(AppResource.Sel_Contact_Nums, count);
		}


	}
}
