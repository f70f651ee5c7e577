/*
 * Lists projects for a company in three status tabs, executing, closed and cancelled, either to
 * browse them or to pick some and return them. Each tab keeps its own page counter in pageDic and
 * its own row collection in contentDic, both keyed by the selected tab held in _buttonIndex.
 * StartWebRequest loads one page for the current tab into that tab's collection. ContentArray
 * always exposes the current tab's collection and is refreshed by raising a change notification.
 * Changing the filter or search text keeps the current tab and empties the others, so they reload
 * when shown. In select mode, GoBack gathers the selected rows from all tabs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.EntityModel.Business.MasterData;
using TORNERIA.EntityModel.Enums.Business;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Param.Business.MasterData;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.OA;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OA.Project
{
	public class OASelProjectPageViewModel : SAPCallBackBaseModel
	{
		// 公共参数
		private  List<TabBarsButtonModel> _barArray;
		private OACRMParamsModel _paramsModel;
		/// <summary>
		/// Starts on the executing tab, which matches the tab BarButtonArray marks as selected.
		/// </summary>
		private TabBarsButtonEnum _buttonIndex = TabBarsButtonEnum.Cproject_Excuting;
		private Dictionary<TabBarsButtonEnum, ObservableCollection<OAProjectModel>> contentDic = new Dictionary<TabBarsButtonEnum, ObservableCollection<OAProjectModel>>();

		//搜索参数
		private bool isReadDataing = false;

		private string _searchStr = "";

		//列表参数
		private Dictionary<TabBarsButtonEnum, int> pageDic = new Dictionary<TabBarsButtonEnum, int>();
		private IDialogService _dialogService;

		private MasterDataSourceFilter _filterType;
		private bool _cpageIsVisable;
		private string _imageIconSource = "";
		private string _bottomShowStr = "";

		private bool _isRefreshing;
		private bool _showDownArrow;

		public OASelProjectPageViewModel(INavigationService navigationService, IDialogService dialogService) : base(navigationService)
		{
			this._dialogService = dialogService;
		}


		// 传参初始化页面
		public override void NavigationTransParams(object parameters)
		{
			if (parameters is OACRMParamsModel m)
			{
				_paramsModel = m;
				SubTitle = _paramsModel.Company?.Name;

				// Select mode shows the confirm area and hides the filter arrow. Browse mode does
				// the opposite and starts with the "All" title.
				CPageIsVisable = _paramsModel != null && _paramsModel.IsSelModel;
				ShowDownArrow = !m.IsSelModel;
				if (ShowDownArrow)
				{
					Title = AppResource.All;
				}
				else
				{
					Title = AppResource.Project;
					if (_paramsModel.AssignFilterType != null)
					{
						// AssignFilterType carries the filter's integer value as text, and
						// int.Parse throws if it is not a number.
						this._filterType = (MasterDataSourceFilter) int.Parse(_paramsModel.AssignFilterType);
					}
				}

				// Both dictionaries must be filled before StartWebRequest, which indexes them by
				// _buttonIndex without checks.
				pageDic[TabBarsButtonEnum.Cproject_Excuting] = 1;
				pageDic[TabBarsButtonEnum.Cproject_Completed] = 1;
				pageDic[TabBarsButtonEnum.Cproject_Cancelled] = 1;
				contentDic[TabBarsButtonEnum.Cproject_Excuting] = new ObservableCollection<OAProjectModel>();
				contentDic[TabBarsButtonEnum.Cproject_Completed] = new ObservableCollection<OAProjectModel>();
				contentDic[TabBarsButtonEnum.Cproject_Cancelled] = new ObservableCollection<OAProjectModel>();
				try
				{
					// A null anywhere along this chain throws and is swallowed. ImageIconSource
					// then stays empty, which disables NavRightBtnCommand.
					if (_paramsModel.Company.CompanySetting.Property.SystemConfig.MobileSetting.AddProject)
					{
						ImageIconSource = "right_bar_add_icon.png";
					}
				}
				catch (Exception)
				{
					
				}
				
				StartWebRequest();
			}
		}

		async void StartWebRequest(bool shouldAddOne = false)
		{
			if (isReadDataing)
			{
				return;
			}

			isReadDataing = true;
			CompanyModel company = _paramsModel.Company;
			// With no company no request is sent, but the list is still rebuilt and the refresh
			// and loading indicators are still cleared below. A call that throws counts as a failed
			// load, so isReadDataing is still reset.
			ApiItemPageResult<LookProjectListItemModel> dataModel = null;
			try
			{
				dataModel = company == null ? null :
					await OAService.ProjectListAsync(company, GetSelProjectPostParams(shouldAddOne));
			}
			catch (Exception)
			{
			}

			// The page counter moves only after a successful load-more. For example, on page 2 a
			// load-more requests page 3 and stores 3 only if data came back, so a failed attempt
			// retries page 3.
			if (shouldAddOne && dataModel != null)
			{
				pageDic[_buttonIndex]++;
			}

			ObservableCollection<OAProjectModel> sel_project_array = contentDic[_buttonIndex];
			// Clearing happens only for a fresh page-1 load. Load-more appends to the existing
			// collection.
			if (pageDic[_buttonIndex] == 1 && !shouldAddOne)
			{
				sel_project_array.Clear();
			}

			if (dataModel != null)
			{
				foreach (var item in dataModel.Result)
				{
					var m = new OAProjectModel(item);
					m.TemplateName = _paramsModel.IsSelModel ? "Project_Sel_Cell" : "Project_Show_Cell";
					sel_project_array.Add(m);
				}
			}

			int dataCount = sel_project_array.Count;
			for (int j = 0; j < dataCount; j++)
			{
				var tempModel = sel_project_array[j];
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

			// The setter ignores the value and only raises PropertyChanged, so the view re-reads
			// the current tab's collection.
			ContentArray = null;
			IsRefreshingEx = false;
			isReadDataing = false;
			ToastHelper.HideLoading();
		}

		// 拿到参数
		ProjectListParamModel GetSelProjectPostParams(bool shouldAddOne = false)
		{
			int tempPage = pageDic[_buttonIndex];
			if (shouldAddOne)
			{
				tempPage = tempPage + 1;
			}

			var param = new ProjectListParamModel
			{
				CurrentPage = tempPage,
				DataSource = this._filterType,
				SearchText = _searchStr,
				CardCode = this._paramsModel.CardCode,
				Status = _buttonIndex == TabBarsButtonEnum.Cproject_Excuting ? ProjectStatusType.Create :
					_buttonIndex == TabBarsButtonEnum.Cproject_Completed ? ProjectStatusType.Closed : ProjectStatusType.Cancel
			};
			return param;
		}


		#region UI 绑定

		public bool CPageIsVisable
		{
			get { return _cpageIsVisable; }
			set { SetProperty(ref _cpageIsVisable, value); }
		}
		public Command DownRefreshCommand =>
			new Command((t) =>
			{
				pageDic[_buttonIndex] = 1;
				StartWebRequest();
			});

		public Command UpRefreshCommand =>
			new Command((t) =>
			{
				if (_paramsModel.ReadOver)
				{
					return;
				}

				// t is the index of the row being shown. More is loaded only when that is the last
				// row; with 20 rows, index 19 triggers it.
				if ((int) t != ContentArray.Count - 1)
				{
					return;
				}

				StartWebRequest(shouldAddOne: true);
			});

		// Tableview 数据
		public ObservableCollection<OAProjectModel> ContentArray
		{
			get
			{
				// Before NavigationTransParams fills contentDic, there is no current collection to
				// show.
				if (contentDic == null || contentDic.Count <= 0)
				{
					return null;
				}

				return contentDic[_buttonIndex];
			}
			set { RaisePropertyChanged("ContentArray"); }
		}

		public string ImageIconSource
		{
			get { return _imageIconSource; }
			set { SetProperty(ref _imageIconSource, value); }
		}

		public bool IsRefreshingEx
		{
			get { return _isRefreshing; }
			set { SetProperty(ref _isRefreshing, value); }
		}

		public string ShowChooseValue
		{
			get { return _bottomShowStr; }
			set { SetProperty(ref _bottomShowStr, value); }
		}

		public bool ShowDownArrow
		{
			get => _showDownArrow;
			set { SetProperty(ref _showDownArrow, value); }
		}

		public Command DownArrowCommand
		{
			get => new Command((t) =>
			{
				List<SAPDialogPopModel> popList = new List<SAPDialogPopModel>();
				// filterList and dataSourceList are matched by index, so both must keep the same
				// length and order.
				List<MasterDataSourceFilter> filterList = new List<MasterDataSourceFilter>
				{
					MasterDataSourceFilter.All,
					MasterDataSourceFilter.Create,
					MasterDataSourceFilter.DirectFollower,
					MasterDataSourceFilter.Responsible,
					MasterDataSourceFilter.Participants
				};
				List<string> dataSourceList = new List<string>
				{
					AppResource.All,
					AppResource.Mine_Create,
					AppResource.Mine_Direct_Follower,
					AppResource.Mine_Responsible, 
					AppResource.Mine_Join
				};
				int count = dataSourceList.Count;
				for (int index = 0; index < count; index++)
				{
					string itemStr = dataSourceList[index];
					var m = new SAPDialogPopModel
					{
						TemplateName = "Dialog_Choose_NormalWord_Cell",
						Content = itemStr,
						IsFirstCell = true,
						IsLastCell = index + 1 == count,
						LocIndex = index,
						AssitantStr = string.Format("{0:D}", (int) filterList[index]),
						isSelected = (itemStr == Title)
					};
					popList.Add(m);
				}

				DialogParameters param = new DialogParameters();
				param.Add("Xoffset", 20);
				param.Add("Content", popList);
				_dialogService.ShowDialog("SAPPopChooseDialogPage", param, (dialogResult) =>
				{
					if (dialogResult != null)
					{
						SAPDialogPopModel m = dialogResult.Parameters.GetValue<SAPDialogPopModel>("Result");
						if (m == null)
						{
							return;
						}

						// Picking the current filter again, or picking while a load runs, changes
						// nothing.
						if (Title == m.Content)
						{
							return;
						}

						if (isReadDataing)
						{
							return;
						}

						this.Title = m.Content;
						this._filterType = (MasterDataSourceFilter) int.Parse(m.AssitantStr);
						// A new filter resets every tab, so other tabs reload when shown.
						this.pageDic[_buttonIndex] = 1;
						ResetOtherTabs();
						StartWebRequest();
					}
				});
			});
		}

		public Command PerformSearchCommand
		{
			get { return new Command((t) =>
            {
                string tempStr;
                // Anything other than a string counts as empty search text.
                if (t == null)
                {
                    tempStr = "";
                }
                else
                {
                    if (t is string s)
                    {
                        tempStr = s;
					}
					else
					{
                        tempStr = "";
                    }
                }

                // Only a changed text starts a search, and not while a load is running. The
                // current tab restarts at page 1, and the other tabs are emptied.
                if (_searchStr != tempStr && !isReadDataing)
                {
                    _searchStr = tempStr;
                    pageDic[_buttonIndex] = 1;
                    ResetOtherTabs();
                    StartWebRequest();
                }
                
            }); }
        }
		
		public Command SelectItemCommand =>
			new Command(async (t) =>
			{
				System.Console.WriteLine("SelectItemCommand {0}", t.ToString());
				if (_paramsModel.IsSelModel)
				{
					if (t is OAProjectModel m)
					{
						// Tapping toggles the row. In single-choice mode, selecting a row returns
						// at once with that row.
						m.IsSelected = !m.IsSelected;
						UpdateSelStr();
						if (m.IsSelected && !_paramsModel.IsMultiChoose)
						{
							GoBack();
						}
					}
				}
				else
				{
					// In browse mode a tap opens the project's master-data page instead of
					// selecting it.
					if (t is OAProjectModel m)
					{
						OAMasterTransModel param = new OAMasterTransModel
						{
							Type = OAMasterDataTypeEnum.Project,
							Name = m.PrjName,
							AroundValue = m.PrjCode.ToString() ?? "",
							CompanyModel = this._paramsModel.Company,
							TransModel = m
						};
						await AsyncNavigatonTo("OAMasterDataPage", param);
					}
				}
			});

		public List<TabBarsButtonModel> BarButtonArray
		{
			get
			{
				// Built once and cached. Its order sets the index that TabBarsButtonCommand
				// receives, and _barArray is filled only here, so that command needs this getter
				// to have run.
				if (_barArray != null)
				{
					return _barArray;
				}

				TabBarsButtonModel m1 = new TabBarsButtonModel
				{
					Title = AppResource.Excuting,
					IsSelected = true,
					Type = TabBarsButtonEnum.Cproject_Excuting
				};

				TabBarsButtonModel m2 = new TabBarsButtonModel
				{
					Title = AppResource.Had_Closed,
					IsSelected = false,
					Type = TabBarsButtonEnum.Cproject_Completed
				};

				TabBarsButtonModel m3 = new TabBarsButtonModel
				{
					Title = AppResource.Had_Cancelled,
					IsSelected = false,
					Type = TabBarsButtonEnum.Cproject_Cancelled
				};

				_barArray = new List<TabBarsButtonModel> {m1, m2, m3};
				return _barArray;
			}
			set { RaisePropertyChanged("BarButtonArray"); }
		}

		public Command TabBarsButtonCommand =>
			new Command((t) =>
			{
				int index = (int) t;
				TabBarsButtonModel m = _barArray[index];

				// Tapping the current tab, or tapping while a load runs, is ignored.
				if (m.Type == _buttonIndex)
				{
					return;
				}

				if (isReadDataing)
				{
					return;
				}

				_buttonIndex = m.Type;
				// A tab that is still empty loads its first page. Otherwise its kept rows are
				// shown again without a request.
				if (contentDic[_buttonIndex].Count == 0)
				{
					StartWebRequest();
				}
				else
				{
					ContentArray = null;
				}
			});

		public Command NavRightBtnCommand =>
			new Command(async (t) =>
			{
				if (ImageIconSource == "")
				{
					return;
				}

				// The callback ignores the result, so the list is not reloaded after adding.
				await AsyncNavigatonTo("OAAddProjectPage", this._paramsModel.Company, transCallBack: (t0) => { });
			});

		public Command ConfirmBtnCommand => new Command((t) => { GoBack(); });

		async void GoBack()
		{
			List<AttachmentItemModel> mediaModels = new List<AttachmentItemModel>();
			List<OAProjectModel> oriModels = new List<OAProjectModel>();
			List<TabBarsButtonEnum> array = new List<TabBarsButtonEnum>();
			array.Add(TabBarsButtonEnum.Cproject_Excuting);
			array.Add(TabBarsButtonEnum.Cproject_Completed);
			array.Add(TabBarsButtonEnum.Cproject_Cancelled);
			
			// Selections are gathered from all three tabs. Rows cleared by ResetOtherTabs are no
			// longer present and so are not returned.
			foreach (var enumStr in array)
			{
				foreach (OAProjectModel m in contentDic[enumStr])
				{
					if (m.IsSelected)
					{
						// IsOriDataToBack chooses between returning the project models themselves
						// and attachment items built from code and name.
						if (_paramsModel.IsOriDataToBack)
						{
							oriModels.Add(m);
						}
						else
						{
							AttachmentItemModel item = new AttachmentItemModel
							{
								MediaType = IMMediaType.Project,
								BaseRef = m.PrjCode.ToString() ?? "",
								Content = m.PrjName
							};
							mediaModels.Add(item);
						}
					}
				}
			}

			if (_paramsModel.IsOriDataToBack)
			{
				await AsyncGoBack(oriModels);
			}
			else
			{
				await AsyncGoBack(mediaModels);
			}
		}


		private void ResetOtherTabs()
		{
			foreach (var key in new List<TabBarsButtonEnum>(contentDic.Keys))
			{
				if (key != _buttonIndex)
				{
					// Other tabs restart at page 1 with no rows, which also drops any selections
					// made in them.
					pageDic[key] = 1;
					contentDic[key].Clear();
				}
			}
		}

		void UpdateSelStr()
		{
			// Counts selected rows across all tabs for the bottom summary, matching what GoBack
			// would return.
			int selCount = 0;
			List<TabBarsButtonEnum> array = new List<TabBarsButtonEnum>();
			array.Add(TabBarsButtonEnum.Cproject_Excuting);
			array.Add(TabBarsButtonEnum.Cproject_Completed);
			array.Add(TabBarsButtonEnum.Cproject_Cancelled);
			
			foreach (var enumStr in array)
			{
				foreach (OAProjectModel m in contentDic[enumStr])
				{
					if (m.IsSelected)
					{
						selCount++;
					}
				}
			}

			ShowChooseValue = String.Format(AppResource.Sel_Project_Nums, selCount);
		}

		#endregion
	}
}
