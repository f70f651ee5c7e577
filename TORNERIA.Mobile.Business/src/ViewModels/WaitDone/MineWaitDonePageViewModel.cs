/*
 * Lists the user's to-do bills for one company under three status tabs. NavigationTransParams
 * receives the company, builds the tab bar and issues the first request. Tapping another tab, or
 * picking another company from the pop dialog, clears the list, rebuilds the query parameters and
 * requests again through StartWebRequest. The selected tab index picks the status filter, and the
 * first tab carries the unfinished-count badge. _companyModel must be set before ConfigParamas
 * runs, because it reads the company ID.
 */
using System.Collections.Generic;
using Xamarin.Forms;

using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.ViewModels;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Base;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Prism.Events;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Business.ViewModels.OA;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Business.OA.Look;

namespace TORNERIA.Mobile.Business.ViewModels.WaitDone
{
	public class MineWaitDonePageViewModel : OABillListPageViewModel
	{
		/// <summary>
		/// Company whose bills are listed. The company dialog replaces it, and ConfigParamas reads
		/// its ID, so it must be non-null by then.
		/// </summary>
		CompanyModel _companyModel;

		/// <summary>
		/// Selected tab index. It starts at 0, which matches the tab that ConfigTitleListArray
		/// highlights first.
		/// </summary>
		int _selIndex;

		IDialogService _dialogService;

		public MineWaitDonePageViewModel(INavigationService navigationService, 
		                                 IDialogService dialogService, 
		                                 IEventAggregator eventAggregator, 
		                                 FileManagerService fileManagerService) 
			: base(navigationService, dialogService,eventAggregator,fileManagerService)
		{
			_dialogService = dialogService;
		}

		/// <summary>
		/// Only a CompanyModel parameter sets the company and the titles. Any other parameter still
		/// rebuilds the tabs and requests, relying on a company set earlier.
		/// </summary>
		public override void NavigationTransParams(object parameters)
		{
			if (parameters as CompanyModel != null)
			{
				_companyModel = parameters as CompanyModel;
				//初次显示为未办结
				this.Title = AppResource.WaitDone;
				this.SubTitle = _companyModel.Name;
			}
			ConfigTitleListArray();
			ConfigParamas();
		}

		/// <summary>
		/// The index picks the status filter: 0 gives NotClosed, 1 gives Closed, and any other
		/// value, such as 2, gives AllStatus.
		/// </summary>
		void ConfigParamas(int index = 0)
		{
			_paramsModel = new OAListParamsModel
			{ 
				Title = this.Title,
				SearchText = "",
				ShowSearchBar = true,
				Company = _companyModel,
				CompanyID = _companyModel.ID,
				OrderType =OAOrderType.SendTime, 
				MeRelats = OAFilterMeRelatType.MyWaitDone,
				StatusRelats = index == 1 ? OAFilterStatusEnum.Closed : (index == 0 ? OAFilterStatusEnum.NotClosed : OAFilterStatusEnum.AllStatus)
			};
			if (_paramsModel.ShowSearchBar) IsShowSearchBar = true;
			// IsGetNew asks for a fresh load. The list collection is created lazily, so the tab
			// and company handlers always have a collection to Clear.
			_paramsModel.IsGetNew = true;
			if (_contentArray == null)
				_contentArray = new System.Collections.ObjectModel.ObservableCollection<SAPGroupArrayModel>();
			StartWebRequest(true);
		}

		/// <summary>
		/// Puts the count from the base class onto the first tab. The badge shows only when the
		/// count is positive, so a count of 0 hides it.
		/// </summary>
		protected override void ToDoPageUnFinishedCount(int count)
		{
			MineWorkTitleShowModel workTitle = WorkTitleArray[0];
			workTitle.Number = count.ToString() ?? "";
			workTitle.IsShowNumber = count > 0;
		}

		/// <summary>
		/// Fetches to-do counts for the current company. Each result item overwrites the first
		/// tab's badge, so the last item decides what is shown.
		/// </summary>
		async void GetUnFinishedToDoCount()
		{
			ApiArrayResult<LookTodoCountModel> _specialCountResult = await MineNetService.GetTodoNotCountAsync(_companyModel);
			if (_specialCountResult != null)
			{
				foreach (var item in _specialCountResult.Result)
				{
					MineWorkTitleShowModel workTitle = WorkTitleArray[0];
					workTitle.Number = item.Count.ToString() ?? "";
					workTitle.IsShowNumber = item.Count > 0;
				}
			}
		}

		/// <summary>
		/// Builds three tabs with indexes 0 to 2. Only the first is blue and underlined, matching
		/// the initial _selIndex of 0.
		/// </summary>
		void ConfigTitleListArray()
		{
			List<MineWorkTitleShowModel> titleArr = new List<MineWorkTitleShowModel>();
			var titleF = new MineWorkTitleShowModel
			{ Index = 0, Title = AppResource.UnFinished, Color = "#41A0FF", IsShowDownLine = true };
			titleArr.Add(titleF);
			var titleNF = new MineWorkTitleShowModel
			{ Index = 1, Title = AppResource.Had_Finished, Color = "#333333"};
			titleArr.Add(titleNF);
			var titleC = new MineWorkTitleShowModel
			{ Index = 2, Title = AppResource.Had_Closed, Color = "#333333" };
			titleArr.Add(titleC);
			WorkTitleArray = titleArr;
		}

		List<MineWorkTitleShowModel> _workTitleArray;
		public List<MineWorkTitleShowModel> WorkTitleArray
		{
			get { return _workTitleArray; }
			set { SetProperty(ref _workTitleArray, value); }
		}

		public Command WorkTitleCommand
		{
			get
			{
				// Each read of the property returns a new Command. Tapping the tab that is already
				// selected does nothing.
				return new Command((t) =>
				{
					var title = t as MineWorkTitleShowModel;
					if (title != null)
					{
						//避免重复点击
						if (title.Index == _selIndex) return;
						//设置参数
						_selIndex = title.Index;

						// Recolors every tab so only the selected one is blue and underlined.
						foreach (var item in WorkTitleArray)
						{
							item.Color = (_selIndex == item.Index) ? "#41A0FF" : "#333333";
							item.IsShowDownLine = _selIndex == item.Index;
						}
						//清空数组
						_contentArray.Clear();
						// The old rows are dropped before the request, so rows for the previous
						// status don't stay on screen.
						ContentArray = null;
						//重新请求数据
						ConfigParamas(_selIndex);

					}
				});
			}
		}

		public Command DownArrowCommand
		{
			get
			{
				// Builds one dialog cell per company. The first and last cells are flagged, the
				// current company is marked selected, and the company ID travels as text in
				// AssitantStr.
				return new Command(async (t) =>
				{
					List<SAPDialogPopModel> cArray = new List<SAPDialogPopModel>();
					var companyArray = await CompanyService.GetAllCompanyAsync();
					int count = companyArray.Count;
					for (int i = 0; i < count; ++i)
					{
						var company = companyArray[i];
						var cModel = new SAPDialogPopModel
						{
							TemplateName="Dialog_Choose_Company_Cell",
							IconName = string.IsNullOrEmpty(company.IconUrl) ? "contact_home_companydefault.png" : company.IconUrl,
							Content = company.Name,
							IsFirstCell = i == 0,
							IsLastCell = i + 1 == count,
							LocIndex = i,
							AssitantStr = company.ID.ToString() ?? "",
							isSelected = company.ID == _companyModel.ID
						};
                        cArray.Add(cModel);
					}
					var param = new DialogParameters();
					// The dialog receives a horizontal offset of 20 and the list of company cells.
					param.Add("Xoffset", 20);
					param.Add("Content", cArray);

					_dialogService.ShowDialog("SAPPopChooseDialogPage", param, async delegate (IDialogResult dialogResult) {
						if (dialogResult != null)
						{ 
							// The chosen cell's AssitantStr is parsed back to an int to load the
							// company. The list is then cleared and reloaded with the current tab
							// kept.
							SAPDialogPopModel valueResult = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
							if (valueResult != null)
							{
								//清空数组
								_companyModel = await CompanyService.GetCompanyAsync(int.Parse(valueResult.AssitantStr));
								SubTitle = _companyModel.Name;
								_contentArray.Clear();
								ContentArray = null;
                                //重新请求数据
                                ConfigParamas(_selIndex);
							}
						}
					});
				});
			}
		}
	}
}
