using System.Collections.Generic;
using System.Linq;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Prism.Events;
using System.Collections.ObjectModel;
using TORNERIA.Mobile.Core.Models.OA;
using System.Threading.Tasks;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Resource;
using Xamarin.Forms;
using TORNERIA.Mobile.Core.Services.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.Common;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.EntityModel.Business.Document;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Services;

namespace TORNERIA.Mobile.Business.ViewModels.OA
{
	public class OABillDetailPageViewModel : OAEventHandleModel
	{
		#region 变量属性
		/// <summary>
		/// Holds only what navigation passed in (order type and doc entry); _curOAModel holds the
		/// full bill returned by OAService.OABillDetail.
		/// </summary>
		OABaseModel _transOAModel;
		OABaseModel _curOAModel;
		OACellModel _footerModel;
		bool _isRefreshing;
		/// <summary>
		/// True shows comments in the second group, false shows praise; ChangeCommentPrasieCommand
		/// flips it.
		/// </summary>
		bool _isShowCommentBtn = true;

		public OABillDetailPageViewModel(INavigationService navigationService, IDialogService dialogService, IEventAggregator eventAggregator, FileManagerService fileService) : base(navigationService, dialogService, eventAggregator, fileService)
		{
		}

		/// <summary>
		/// Accepts either an OABaseModel, or a List&lt;object&gt; with the model at index 0 and the
		/// title at index 1; any other parameter leaves the page unloaded. The list casts throw if
		/// the entries have other types.
		/// </summary>
		public override void NavigationTransParams(object parameters)
		{
			var oaModel = parameters as OABaseModel;
			if (oaModel != null)
			{
				_transOAModel = oaModel;
				_contentArray = new ObservableCollection<SAPGroupArrayModel>();
				Title = oaModel.FormName;
				ConfigParamsInfo();
				return;
			}

			var objs = parameters as List<object>;
			if (objs != null)
			{
				var objModel = (OABaseModel)objs[0];
				Title = (string)objs[1];
				_transOAModel = objModel;
				_contentArray = new ObservableCollection<SAPGroupArrayModel>();
				ConfigParamsInfo();
			}
		}

		/// <summary>
		/// When no company is found it returns before _paramsModel is set, so no request is made
		/// and the page stays empty.
		/// </summary>
		async void ConfigParamsInfo()
		{
			var curCompany = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
			if (curCompany == null)
			{
				return;
			}
			_paramsModel = new OAListParamsModel()
			{
				Company = curCompany,
				CompanyID = curCompany.ID,
				OrderType = _transOAModel.OrderType,
				DocEntry = _transOAModel.DocEntry.ToString() ?? ""
			};
			Title = _paramsModel.Title;
			SubTitle = _paramsModel.Company?.Name;
			// Falls back to a title chosen by order type only when the params model gives none;
			// order types not listed keep an empty title.
			if (string.IsNullOrEmpty(Title))
			{
				switch (_transOAModel.OrderType)
				{
					case OAOrderType.CommonLo:
						Title = AppResource.Share;
						break;
					case OAOrderType.Task:
						Title = AppResource.Task;
						break;
					case OAOrderType.Chore:
						Title = AppResource.Todo;
						break;
					case OAOrderType.Approval:
						Title = AppResource.Approval;
						break;
					case OAOrderType.MyWork:
						Title = AppResource.Log;
						break;
				}
			}
			StartWebRequest();
		}

		/// <summary>
		/// Reads _paramsModel, so it relies on ConfigParamsInfo having run first; isGetNew is not
		/// used and every call rebuilds the list from scratch.
		/// </summary>
		public override async void StartWebRequest(bool isGetNew = false)
		{
			ToastHelper.ShowLoading(AppResource.Querying_Data);
			(bool isSuccess, var apiResult) = await OAService.OABillDetail(_paramsModel.Company, _transOAModel.OrderType, _transOAModel.DocEntry);
			if (isSuccess)
			{
				_curOAModel = apiResult.Result;
				_contentArray.Clear();
				_contentArray.Add(GetGroupArrayWithOABaseModel(_curOAModel,true));
				ConfigContentArrayInfo();
				// Clearing the field makes the FooterModel getter rebuild the footer lazily from
				// the newly loaded bill.
				FooterModel = null;//因为H5中可能会执行同意，反对，什么之类的操作。
			}
			// The pull-to-refresh indicator is reset and the loading toast hidden even when the
			// request fails.
			ToastHelper.HideLoading();
			IsRefreshingEx = false;
		}

		/// <summary>
		/// Keeps group 0 as the header and replaces group 1, assuming the list never holds more
		/// than two groups. For example, toggling on [header, comments] removes index 1 and appends
		/// the praise group, giving [header, praise]. With isLoadAll the header is rebuilt first
		/// from the current _curOAModel.
		/// </summary>
		private void ConfigContentArrayInfo(bool isLoadAll = false)
		{
			if (isLoadAll)
			{
				_contentArray.Clear();
				_contentArray.Add(GetGroupArrayWithOABaseModel(_curOAModel, true));
			}
			if (_contentArray.Count == 2)
			{
				_contentArray.RemoveAt(1);
			}

			var firstArray = new SAPGroupArrayModel();
			firstArray.GroupTitle = "";
			firstArray.Add(OACellModel.GetOADetailSecondHeadCell(_curOAModel, _isShowCommentBtn));
			if (_isShowCommentBtn)
			{
				foreach (var item in OACellModel.GetDetailCommentsInfo(_curOAModel, _paramsModel?.Company))
				{
					firstArray.Add(item);
				}
			}
			else
			{
				foreach (var item in OACellModel.GetDetailPraiseInfo(_curOAModel, _paramsModel?.Company))
				{
					firstArray.Add(item);
				}
			}
			_contentArray.Add(firstArray);
			ContentArray = _contentArray;
		}
		#endregion
		#region model事件
		/// <summary>
		/// Tags the model as deleted before notifying, then reloads this bill.
		/// </summary>
		protected override void deleteIKnowCell(OABaseModel baseModel)
		{
			baseModel.BaseName = "DeleteOAAction";
			PushUpdateNotice(baseModel);
			StartWebRequest();//加载
		}
		public bool IsRefreshingEx
		{
			get { return _isRefreshing; }
			set { SetProperty(ref _isRefreshing, value); }
		}

		/// <summary>
		/// Each property read creates a new Command instance.
		/// </summary>
		public Command DownRefreshCommand => new Command(t => {
			StartWebRequest();
		});

		public Command ChangeCommentPrasieCommand => new Command(t => {
			_isShowCommentBtn = !_isShowCommentBtn;
			ConfigContentArrayInfo();
		});

		public Command SelectItemCommand => new Command(async t => {
			// A link row opens what it links to: an approval's form, the base document or a target document.
			var cell = t as OACellModel;
			if (cell?.LinkTargetType == "Approve")
				MobileDesignCellCommand.Execute(cell);
			else if (cell?.LinkTargetType == "Connect")
				await AsyncNavigatonTo(PageName.OABillDetailPage, new OABaseModel { OrderType = (OAOrderType)int.Parse(cell.BaseType), DocEntry = cell.BaseEntry });
			else if (cell?.TargetModel != null)
				await AsyncNavigatonTo(PageName.OABillDetailPage, new OABaseModel { OrderType = (OAOrderType)cell.TargetModel.TargetType, DocEntry = cell.TargetModel.TargetEntry });
		});

		public Command DetailDelOrCommentCommand => new Command(t => {
			var model = t as OADetailCommentModel;
			if (model != null)
			{
				// Tells delete from reply by comparing the row's button text with the localized
				// Delete string.
				if (model.DelOrReplyStr == AppResource.Delete)
				{
					var inputModel = new OACellModel()
					{
						ShortCommentModel = new TORNERIA.EntityModel.Business.OA.Comment.Handler.CommentShortModel()
						{
							Code = model.Code
						}
					};
					DeleteShortComment(inputModel);
				}
				else
				{
					// Comments with a negative UserSign cannot be replied to.
					if (model.UserSign < 0)
						return;
					GoToComment(_curOAModel, model, AppResource.Relpy);
				}
			}
		});

		/// <summary>
		/// Builds the CC recipient view. A public bill gets a single "all company" group.
		/// Otherwise, groups for users, roles and departments are created the first time each type
		/// appears, so their order follows CCUsers.
		/// </summary>
		public Command CellSendAreaCommand => new Command(async t => {
			var cellModel = t as OACellModel;
			if (cellModel != null)
			{
				if (cellModel.CCUsers == null && !cellModel.IsPublic)
					return;
				var mutArray = new ObservableCollection<SAPGroupArrayModel>();
				if (cellModel.IsPublic)
				{
					var arrayModel = CreateGroupArrayModel(UserRoleDeptType.All);
					var publicModel = new AddressListUserModel()
					{
						IconUrl = "contact_home_companydefault.png",
						UserName = AppResource.AllCompany,
						TemplateName = "companyUserCellWithoutDept"
					};
					arrayModel.Add(publicModel);
					mutArray.Add(arrayModel);
				}
				else
				{
					SAPGroupArrayModel userArrayModel = null;
					SAPGroupArrayModel roleArrayModel = null;
					SAPGroupArrayModel deptArrayModel = null;
					var companyModel = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
					var allRoleList = await RoleService.GetAllRoleAsync(companyModel);
					var allDeptList = await DeptService.GetAllDeptAsync(companyModel);
					// Users are fetched one by one. Roles are matched by RoleID and departments by
					// DeptCode. An unmatched role or department adds no row, but its group has
					// already been added and can stay empty.
					foreach (var item in cellModel.CCUsers)
					{
						var curType = item.CCType;
						switch (curType)
						{
							case UserRoleDeptType.User:
								if (userArrayModel == null)
								{
									userArrayModel = CreateGroupArrayModel(item.CCType);
									mutArray.Add(userArrayModel);
								}
								var userModel = await UserService.GetUserAsync(companyModel, int.Parse(item.CCValue));
								var userCell = new AddressListUserModel(userModel, "companyUserCell");
								userArrayModel.Add(userCell);
								break;
							case UserRoleDeptType.Role:
								if (roleArrayModel == null)
								{
									roleArrayModel = CreateGroupArrayModel(item.CCType);
									mutArray.Add(roleArrayModel);
								}
								int roleId = int.Parse(item.CCValue);
								foreach (var roleItem in allRoleList)
								{
									if (roleItem.RoleID == roleId)
									{
										var roleCell = new AddressListUserModel()
										{
											IconUrl = "role_struct_choosebtn.png",
											UserName = roleItem.RoleName,
											TemplateName = "companyUserCellWithoutDept"
										};
										roleArrayModel.Add(roleCell);
										break;
									}
								}
								break;
							case UserRoleDeptType.Dept:
								if (deptArrayModel == null)
								{
									deptArrayModel = CreateGroupArrayModel(item.CCType);
									mutArray.Add(deptArrayModel);
								}
								foreach (var deptItem in allDeptList)
								{
									if (deptItem.DeptCode == item.CCValue)
									{
										var deptCell = new AddressListUserModel()
										{
											IconUrl = "dept_struct_choosebtn.png",
											UserName = deptItem.DeptName,
											TemplateName = "companyUserCellWithoutDept"
										};
										deptArrayModel.Add(deptCell);
										break;
									}
								}
								break;
							default:
								break;
						}
					}
				}

				// Sets each group's first and last flags; in a group of 3, index 0 is first and
				// index 2 is last, and a single row is both.
				foreach (var arrayModel in mutArray)
				{
					var maxCount = arrayModel.Count;
					for (int i = 0; i < maxCount; i++)
					{
						var cModel = arrayModel[i] as SAPGroupListBaseModel;
						if (cModel != null)
						{
							cModel.IsFirstCell = i == 0;
							cModel.IsLastCell = i + 1 == maxCount;
						}
					}
				}

				var objs = new List<object>() { AppResource.SelectionRange, mutArray };
				await AsyncNavigatonTo("StructUsersPage", objs);
			}
		});

		/// <summary>
		/// Unknown types get an empty title; every group is created with GroupHigh 5.
		/// </summary>
		private SAPGroupArrayModel CreateGroupArrayModel(UserRoleDeptType cType)
		{
			var groupTitle = "";
			switch (cType)
			{
				case UserRoleDeptType.User:
					groupTitle = AppResource.Colleague;
					break;
				case UserRoleDeptType.Role:
					groupTitle = AppResource.Role;
					break;
				case UserRoleDeptType.Dept:
					groupTitle = AppResource.Dept;
					break;
				case UserRoleDeptType.All:
					groupTitle = AppResource.AllCompany;
					break;
				default:
					break;
			}
			return new SAPGroupArrayModel()
			{
				GroupTitle = groupTitle,
				GroupHigh = 5
			};
		}
		#endregion

		#region Cell操作
		/// <summary>
		/// Built lazily from _curOAModel and cached until set again; it stays null until a bill has
		/// loaded.
		/// </summary>
		public OACellModel FooterModel
		{
			get
			{
				if (_footerModel == null && _curOAModel != null)
				{
					_footerModel = OACellModel.ChangeOAModelToFooterModel(_curOAModel);
				}
				return _footerModel;
			}
			set
			{
				_footerModel = value;
				RaisePropertyChanged("FooterModel");
			}
		}

		/// <summary>
		/// Ignores the cell and always returns the whole loaded bill.
		/// </summary>
		public override OABaseModel FindOriginalCellData(OACellModel curModel)
		{
			return _curOAModel;
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		/// <summary>
		/// On delete, shows a toast, tags and pushes the model, and leaves the page via DelayBack.
		/// Otherwise, with isLoadAll the incoming model replaces _curOAModel. The list and footer
		/// are then rebuilt from _curOAModel, and it is pushed.
		/// </summary>
		public override void UpdateCellWithOABaseModel(OABaseModel baseModel, bool isDeleteCurModel = false,bool isAddCurModel=false,bool isLoadAll=false)
		{
			if (isDeleteCurModel)
			{
				ToastHelper.ShowToastMessage(AppResource.Delete_Success);
				baseModel.BaseName = "DeleteOAAction";
				PushUpdateNotice(baseModel);
				DelayBack();
				return;
			}
			if (isLoadAll)
			{
				_curOAModel = baseModel;
			}
			ConfigContentArrayInfo(isLoadAll);
			_footerModel = OACellModel.ChangeOAModelToFooterModel(_curOAModel);
			FooterModel = _footerModel;
			PushUpdateNotice(_curOAModel);
		}

		/// <summary>
		/// Waits 1.5 seconds before navigating back.
		/// </summary>
		public async void DelayBack(object backParams = null)
		{
			await Task.Delay(1500);
			await AsyncGoBack(backParams);
		}
		#endregion

		/// <summary>
		/// BaseRef has the form "code_index": "1024_2" selects comment 1024, and 2 is returned
		/// unchanged as the start index. Refs that do not split into exactly two parts return an
		/// empty list and index 0. long.Parse and int.Parse throw on non-numeric parts.
		/// </summary>
		protected override (List<string>,int) GetOADetailPageImageList(AttachmentItemModel bModel)
		{
			var imgList = new List<string>();
			int tmpImgIndex = 0;
			if (!string.IsNullOrEmpty(bModel.BaseRef))
			{
				var blocks = bModel.BaseRef.Split("_");
				if (blocks.Length == 2)
				{
					var cCode = long.Parse(blocks[0]);
					tmpImgIndex = int.Parse(blocks[1]);
					// Passing null is enough here because FindOriginalCellData always returns
					// _curOAModel.
					var cComments = FindOriginalCellData(null).Comments;
					foreach (var item in cComments)
					{
						if (item.Code == cCode)
						{
							foreach (var tnItem in item.Files)
							{
								if (tnItem.MediaType == IMMediaType.Image)
								{
									// Images without a FileID still add an empty entry, so list
									// positions stay in step with the comment's image order.
									if (string.IsNullOrEmpty(tnItem.FileID))
									{
										imgList.Add("");

									}
									else
									{
										var imgUrl = _paramsModel.Company != null ? OAService.GetAttachURLWithFileID(_paramsModel.Company, tnItem.FileID) : null;
										if (string.IsNullOrEmpty(imgUrl))
										{
											imgUrl = "";
										}
										// Removes every "-s" in the URL, wherever it occurs, not
										// only a suffix.
										imgUrl = imgUrl.Replace("-s", "");
										imgList.Add(imgUrl);
									}
								}
							}
							break;
						}
					}
				}
			}
			return (imgList,tmpImgIndex);
		}
	}
}
