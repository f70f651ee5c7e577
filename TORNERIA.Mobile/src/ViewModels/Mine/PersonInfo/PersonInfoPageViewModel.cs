/*
 * Shows and edits the signed-in user's profile on one list page, with platform-wide fields first
 * and then the details held by the selected company. UpdateContent builds a single flat list of
 * cell models from the stored platform login and from a server fetch of the selected company's
 * user record. It publishes that list through ContentArray. Cell taps and finished text entries
 * arrive through the commands as enum-tagged values. WebReqeustWithInfo sends each change to the
 * platform or company service and rebuilds the list when the change succeeds. The cached company
 * user record in curCompanyUserInfo is shared state: every company-side action reads it, so it
 * must be loaded by UpdateContent first.
 */
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Common;
using TORNERIA.EntityModel.Result;
using TORNERIA.EntityModel.User.Look;
using TORNERIA.Mobile.Core.Category;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.Config.Login;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.Mine;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services.Config;
using static TORNERIA.Mobile.Core.Services.EnvironmentService;
using TORNERIA.Mobile.Core.Services.Mine;
using TORNERIA.Mobile.Core.Services.OA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TORNERIA.Mobile.ViewModels.Mine.PersonInfo
{
    /// <summary>
    /// Page view model that keeps the selected company, the loaded company user record and the list
    /// rows, and routes every edit through one request method.
    /// </summary>
    public class PersonInfoPageViewModel : SAPCallBackBaseModel
    {
        /// <summary>
        /// Position of the selected company within CompanyItemList. It starts at the first company
        /// and changes only through CompanySelCommand.
        /// </summary>
        int _selIndex = 0;
        /// <summary>
        /// Backing field of CompanyItemList. While it is null, QueryMyActivityCompanyInfo builds
        /// the company list from the company store.
        /// </summary>
        List<CommonTitleContentModel> _companyInfoList;
        IDialogService _dialogService;
        OADatePickerService _datePickerService;
        /// <summary>
        /// Company user record from the most recent successful fetch in UpdateContent. Edits to QQ,
        /// email, name, leader and assistant are applied to this object before it is sent back to
        /// the server.
        /// </summary>
        LookUserInfoModel curCompanyUserInfo;

        /// <summary>
        /// Assigned only on Android, so on other platforms it stays null and each use is guarded by
        /// the same platform check.
        /// </summary>
        KeyboardNoticeService _kbService;

        List<List<Object>> _contentArray;

        /// <summary>
        /// One group of rows for the page. The group mixes cell models with a plain
        /// "CompanyItemCell" string that marks where the company picker goes.
        /// </summary>
        public List<List<Object>> ContentArray
        {
            get
            {
                return _contentArray;
            }
            set
            {
                SetProperty(ref _contentArray, value);
            }
        }

        private int _androidUnfouceIndex = 0;

        /// <summary>
        /// Counter raised when the Android keyboard reports zero height. Each increment sends a
        /// property change that a bound view can react to.
        /// </summary>
        public int AndroidUnFocus
        {
            get
            {
                return _androidUnfouceIndex;
            }
            set
            {
                SetProperty(ref _androidUnfouceIndex, value);
            }
        }

        public PersonInfoPageViewModel(INavigationService navigationService, IDialogService d,
            OADatePickerService ad, KeyboardNoticeService k)
            : base(navigationService)
        {
            _dialogService = d;
            _datePickerService = ad;
            if (Device.RuntimePlatform == Device.Android)
            {
                _kbService = k;
            }
        }

        /// <summary>
        /// The navigation parameters are not read. Arriving on the page loads the content and, on
        /// Android, starts listening for keyboard height changes.
        /// </summary>
        public override void NavigationTransParams(object parameters)
        {
            UpdateContent();
            if (Device.RuntimePlatform == Device.Android)
            {
                _kbService.AddKeyboardNotice((t) => { HandleAndroidKeyboard(t); });
            }
        }

        /// <summary>
        /// Removes the keyboard listener added in NavigationTransParams, so the callback no longer
        /// fires after the page is gone.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
            if (Device.RuntimePlatform == Device.Android)
            {   
                _kbService.RemoveKeyboardNotice();
            }
        }

        /// <summary>
        /// A height of 0 means the keyboard has closed. Other heights are ignored.
        /// </summary>
        private void HandleAndroidKeyboard(int h)
        {
            if (h == 0)
            {
                AndroidUnFocus++;
            }
        }

        /// <summary>
        /// Rebuilds the whole row list and assigns ContentArray only once at the end, so the view
        /// sees one replacement. It runs on first arrival, after a company switch and after each
        /// successful edit. Because it is async void, callers do not wait for it to finish.
        /// </summary>
        async void UpdateContent()
        {
            var platArray = new List<Object>();
            // Platform rows come from the locally stored login, not from a network call.
            PlatformUserLoginResultModel platModel = AppSettingService.AppSetting.PlatformLoginUser;
            // Header avatar row. An empty or null icon URL becomes an empty string.
            var imageCellModel = new CommonTitleContentModel() 
            { TemplateName="HeaderImageCell",IsBindingSelf=true, Index = 1, Content=string.IsNullOrEmpty(platModel.IconUrl)? "":platModel.IconUrl };
            platArray.Add(imageCellModel);
            // Each row is [enum id, title, content, flag for IsFirstCell, optional placeholder],
            // which is the shape GetModelWithConfigInfo casts. Sex 1 shows Male, 2 shows Female,
            // and any other value shows Nothing.
            var platformInfoArray = new List<List<Object>>()
            {
                new List<object>(){PersonInfoPageEnum.NickerName,AppResource.Name,platModel.UserName.SAPToString(),true},
                new List<object>(){PersonInfoPageEnum.Sex,AppResource.Gender,platModel.Sex == 1? AppResource.Male:platModel.Sex == 2?AppResource.Female:AppResource.Nothing,false},
                new List<object>(){PersonInfoPageEnum.Birthday,AppResource.Birthday,platModel.Birthday.SAPToString().ChangeTimeToFormatStr("yyyy.MM.dd"),false},
            };
            foreach (var i in platformInfoArray)
            {
                platArray.Add(GetModelWithConfigInfo(i));
            }

            // Gray spacer row that separates the platform rows from the company section.
            var blankModel = new CommonTitleContentModel()
            {
                TemplateName = "BlankGrayCell"
            };
            platArray.Add(blankModel);

            // Returns the number of companies that have a logged-in user. When that number is
            // zero, the company section and its server calls are skipped.
            int CogTotal = await QueryMyActivityCompanyInfo();
            if (CogTotal > 0)
            {
                // A bare string rather than a model, used as the marker for the company picker
                // cell.
                platArray.Add("CompanyItemCell");
                // Looks up the company chosen by _selIndex. It relies on
                // QueryMyActivityCompanyInfo having filled CompanyItemList just before.
                CompanyModel currentCompany = await CompanyService.GetCompanyAsync((int)CompanyItemList[_selIndex].ID);
                if (currentCompany != null)
                {
                    ApiItemResult<LookUserInfoModel> result = await MineNetService.GetCompanyUserInfoAsync(currentCompany, currentCompany.LoginUser.UserSign);
                    // Only a non-null result with Code 0 fills the company rows and replaces
                    // curCompanyUserInfo. In any other case the page shows just the platform rows
                    // and the picker.
                    if (result != null && result.Code == 0)
                    {
                        LookUserInfoModel cModel = result.Result;
                        curCompanyUserInfo = cModel;
                        // Department and role names are collected and joined with commas. For
                        // example, two departments named A and B show as "A,B", and none shows as
                        // an empty string.
                        List<string> deptArray = new List<string>();
                        if (cModel.Depts != null)
                        {
                            foreach (KeyValueModel<string, string> i in cModel.Depts)
                            {
                                deptArray.Add(i.Value.SAPToString());
                            }
                        }
                        List<string> roleArray = new List<string>();
                        if (cModel.Roles != null)
                        {
                            foreach (KeyValueModel<int, string> i in cModel.Roles)
                            {
                                roleArray.Add(i.Value.SAPToString());
                            }
                        }

                        // The last two rows carry an empty content and act as actions, handled on
                        // tap in HandleTapNormalCellAction.
                        var companyInfoArray = new List<List<Object>>()
                        {
                            new List<object>(){PersonInfoPageEnum.CompanyCode,AppResource.CompanyCode,cModel.CompanyCode.SAPToString(),false},
                            new List<object>(){PersonInfoPageEnum.NickName,AppResource.NickerName,cModel.UserName.SAPToString(),true},
                            new List<object>(){PersonInfoPageEnum.Telephone,AppResource.Telephone,cModel.MobilePhone.SAPToString(),false},
                            new List<object>(){PersonInfoPageEnum.QQ,"QQ",cModel.QQ.SAPToString(),true,AppResource.PleaseInputQQ},
                            new List<object>(){PersonInfoPageEnum.Email,AppResource.Email,cModel.Email.SAPToString(),true,AppResource.PleaseInputEmail},
                            new List<object>(){PersonInfoPageEnum.MyBoss,AppResource.MySuperior,cModel.LeaderName.SAPToString(),false,AppResource.NotSet},
                            new List<object>(){PersonInfoPageEnum.MyAssitant,AppResource.MyAssistant,cModel.AssistantName.SAPToString(),false,AppResource.NotSet},
                            new List<object>(){PersonInfoPageEnum.Dept,AppResource.Dept,string.Join(",",deptArray),false,AppResource.NotSet},
                            new List<object>(){PersonInfoPageEnum.Role,AppResource.Role,string.Join(",",roleArray),false,AppResource.NotSet},
                            new List<object>(){PersonInfoPageEnum.ResetAccount,AppResource.ChangePassword,"",false},
                            new List<object>(){PersonInfoPageEnum.ClearCompanyCache,AppResource.ClearCache,"",false}
                        };
                        foreach (var i in companyInfoArray)
                        {
                            platArray.Add(GetModelWithConfigInfo(i));
                        }

                    }
                }
            }

            ContentArray = new List<List<object>>() { platArray };
        }

        /// <summary>
        /// Builds CompanyItemList once, from companies that have a LoginUser, and keeps it
        /// afterwards. It then numbers each entry by its position and stores a highlight color in
        /// Content. For example, with three companies and _selIndex 1, entries 0 and 2 get
        /// "#000000" and entry 1 gets "#41A0FF".
        /// </summary>
        async Task<int> QueryMyActivityCompanyInfo()
        {
            if (CompanyItemList == null)
            {
                var tempList = new List<CommonTitleContentModel>();
                var companys = await CompanyService.GetAllCompanyAsync();
                foreach (var i in companys)
                {
                    if (i.LoginUser != null)
                    {
                        var tempModel = new CommonTitleContentModel
                        {
                            Title = i.Name,
                            ID = i.ID
                        };
                        tempList.Add(tempModel);
                    }
                }
                // Assigning through the property raises the change notification for the picker
                // binding.
                CompanyItemList = tempList;
            }
             
            for (int i = 0; i < CompanyItemList.Count; i++)
            {
                // Reads the backing field of CompanyItemList, so this is the same list that was
                // just counted.
                var model = _companyInfoList[i];
                // This index is what CompanySelCommand later copies into _selIndex.
                model.Index = i;
                model.Content = (i == _selIndex ? "#41A0FF" : "#000000");
            }
            return CompanyItemList.Count;

        }

        /// <summary>
        /// Turns one row description into a "NormalTitleContent" cell by casting each position.
        /// Positions 0 to 3 must hold an enum or int, a string, a string and a bool. The
        /// placeholder at position 4 is read only when present.
        /// </summary>
        CommonTitleContentModel GetModelWithConfigInfo(List<Object> list)
        {
            var cModel = new CommonTitleContentModel() { TemplateName= "NormalTitleContent",IsBindingSelf = true };
            cModel.Index = (int)list[0];
            cModel.Title = (string)list[1];
            cModel.Content = (string)list[2];
            cModel.IsFirstCell = (bool)list[3];
            if (list.Count >= 5)
            {
                cModel.PlaceHolder = (string)list[4];
            }

            return cModel;
        }

        public List<CommonTitleContentModel> CompanyItemList
        {
            get
            {
                return _companyInfoList;
            }
            set
            {
                SetProperty(ref _companyInfoList, value);
            }
        }

        /// <summary>
        /// A new Command is created on each get. Tapping the already selected company does nothing.
        /// Any other company becomes the selection and the whole page reloads for it.
        /// </summary>
        public Command CompanySelCommand
        {
            get
            {
                return new Command((t) =>
                {
                    CommonTitleContentModel model = t as CommonTitleContentModel;
                    if (model != null)
                    {
                        if (model.Index == _selIndex)
                        {
                            return;
                        }

                        _selIndex = model.Index;
                        UpdateContent();
                    }
                });
            }
        }

        /// <summary>
        /// Expects a List holding [PersonInfoPageEnum, string] from a text cell whose editing
        /// finished. The text is passed on unchanged as the new value.
        /// </summary>
        public Command NormalEntryFinishedCommand
        {
            get
            {
                return new Command((t) =>
                {
                    if (t is List<object> array)
                    {
                        PersonInfoPageEnum cType = (PersonInfoPageEnum)array[0];
                        string content = (string)array[1];
                        WebReqeustWithInfo(cType, content);
                    }
                });
            }
        }

        /// <summary>
        /// Forwards a tapped row's model to the tap handler. Arguments that are not a
        /// CommonTitleContentModel are ignored.
        /// </summary>
        public Command NormalSelCommand
        {
            get
            {
                return new Command((t) =>
                {
                    var model = t as CommonTitleContentModel;
                    if (model != null)
                    {
                        HandleTapNormalCellAction(model);
                    }

                });
            }
        }

        /// <summary>
        /// Dispatches on the row's Index, which holds the PersonInfoPageEnum value given in its row
        /// description. Enum values with no case here do nothing when tapped.
        /// </summary>
        async void HandleTapNormalCellAction(CommonTitleContentModel tModel)
        {
            PersonInfoPageEnum cType = (PersonInfoPageEnum)tModel.Index;
            switch (cType)
            {
                case PersonInfoPageEnum.Head:
                    {
                        // The first callback receives album picks and uploads only the first
                        // image. The second callback receives a single captured image.
                        ChooseImageCategory.TakePhotoOrChooseAlbum(this, 1, null, true, (List<OAAlbumCellModel> c) =>
                        {
                            if (c != null && c.Count > 0)
                            {
                                UploadImageToService(c[0]);
                            }
                        }, (t) =>
                        {
                            if (t != null)
                            {
                                UploadImageToService(t);
                            }
                        });
                        break;
                    }
                case PersonInfoPageEnum.Sex:
                    {
                        // Action sheet that sends "1" for male and "2" for female, which is the
                        // same coding the Sex row reads when it is displayed.
                        Acr.UserDialogs.ActionSheetConfig config = new Acr.UserDialogs.ActionSheetConfig();
                        config.Add(AppResource.Male, () => { WebReqeustWithInfo(cType, "1"); });
                        config.Add(AppResource.Female, () => { WebReqeustWithInfo(cType, "2"); });
                        config.SetCancel(AppResource.Cancel);
                        Acr.UserDialogs.UserDialogs.Instance.ActionSheet(config);
                        break;
                    }
                case PersonInfoPageEnum.Birthday:
                    {
                        // iOS uses the Prism dialog page. Other platforms use the platform date
                        // picker service. Both send the date as "yyyy.MM.dd".
                        if (Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                        {
                            DialogParameters parameters = new DialogParameters();
                            parameters.Add("DateTimeType", "Date");
                            parameters.Add("DateTime", DateTime.Now);
                            _dialogService.ShowDialog("DateTimePickerDialogPage", parameters, (dialogResult) =>
                            {
                                if (dialogResult != null)
                                {
                                    var t = dialogResult.Parameters.GetValue<DateTime>("Result");
                                    // A MinValue result is taken to mean no date was picked, so
                                    // nothing is sent.
                                    if (t == DateTime.MinValue)
                                    {
                                        return;
                                    }
                                    string dateStr = t.ChangeTimeToFormatStr("yyyy.MM.dd");
                                    WebReqeustWithInfo(cType, dateStr);
                                }
                            });
                        }
                        else
                        {
                            _datePickerService.ShowDateTimePicker((t) =>
                            {
                                if (t is DateTime dt)
                                {
                                    string dateStr = dt.ChangeTimeToFormatStr("yyyy.MM.dd");
                                    WebReqeustWithInfo(cType, dateStr);
                                }
                            });
                        }
                        break;
                    }
                case PersonInfoPageEnum.MyBoss:
                case PersonInfoPageEnum.MyAssitant:
                    {
                        // Uses the company from the loaded user record rather than _selIndex. This
                        // needs UpdateContent to have set curCompanyUserInfo.
                        CompanyModel currentCompany = await CompanyService.GetCompanyAsync(curCompanyUserInfo.CompanyID);
                        if (currentCompany != null)
                        {
                            SelStructTransModel selStructModel = new SelStructTransModel()
                            {
                                Type = SelStructTransTypeEnum.AllUser,
                                IsMultiChoose = false,
                                Company = currentCompany,
                                Title = cType == PersonInfoPageEnum.MyBoss ? AppResource.MySuperior : AppResource.MyAssistant
                            };
                            // Opens a single-choice picker over all users of the company. The
                            // callback reads the choice from the same selStructModel instance that
                            // was passed in, not from the callback argument.
                            await AsyncNavigatonTo("SelectCompanyStructPage", selStructModel, false, false, true, (callbackParms) =>
                                {

                                    if (callbackParms is SelStructTransModel)
                                    {
                                        List<UserModel> userModels = selStructModel.GetChooseUserInfo();
                                        if (userModels != null && userModels.Count > 0)
                                        {
                                            UserModel gModel = userModels[0];
                                            //把个人信息的领导ID和助理ID填上
                                            if (cType == PersonInfoPageEnum.MyBoss)
                                            {
                                                // The ID and name are written to the cached record
                                                // before the request, because the save sends the
                                                // whole record.
                                                curCompanyUserInfo.Leader = gModel.UserSign;
                                                curCompanyUserInfo.LeaderName = gModel.UserName;
                                            }
                                            else
                                            {
                                                curCompanyUserInfo.Assistant = gModel.UserSign;
                                                curCompanyUserInfo.AssistantName = gModel.UserName;
                                            }
                                            // For these two types WebReqeustWithInfo has no stored
                                            // value to compare against, so any non-empty picked
                                            // name triggers a save.
                                            WebReqeustWithInfo(cType, gModel.UserName);
                                        }
                                    }
                                 });
                        }
                        break;
                    }
                case PersonInfoPageEnum.ResetAccount:
                    {
                        // Opens the SMS code page for this company user with Status 3. A callback
                        // value of "1" leads to the company login dialog.
                        SMSCodeInfoModel cModel = new SMSCodeInfoModel()
                        {
                            CompanyID = curCompanyUserInfo.CompanyID,
                            Status = 3,
                            UserSign = curCompanyUserInfo.UserSign
                        };
                        await AsyncNavigatonTo("SMSCodeLoginUserPage", cModel, false, false, true, (t) =>
                        {
                            if (t is string tStr && tStr == "1")
                            {
                                LoginPrivateCompany();
                            }
                        });
                        break;
                    }
                case PersonInfoPageEnum.ClearCompanyCache:
                    {
                        // Asks for confirmation first. ClearCurCompanyCache runs only if the user
                        // confirms.
                        PushChooseAlertNotice(AppResource.ConfirmClearCache, ClearCurCompanyCache);
                        break;
                    }
            }
        }

        /// <summary>
        /// Looks up the current company again by ID and deletes its cached data with the flag set
        /// to true, showing a loading indicator and then a success toast.
        /// </summary>
        private async void ClearCurCompanyCache()
        {
            ToastHelper.ShowLoading(AppResource.Clearing);
            CompanyModel cModel = await CompanyService.GetCompanyAsync(curCompanyUserInfo.CompanyID);
            if (cModel == null)
            {
                return;
            }
            await cModel.DeleteCompanyCacheAsync(true);
            ToastHelper.HideLoading();
            ToastHelper.ShowToastSuccess(AppResource.ClearSuccess);
        }

        /// <summary>
        /// Opens the company login dialog for the current company. Its result is not used.
        /// </summary>
        private async void LoginPrivateCompany()
        {
            CompanyModel cModel = await CompanyService.GetCompanyAsync(curCompanyUserInfo.CompanyID);
            if (cModel == null)
            {
                return;
            }
            DialogParameters parameters = new DialogParameters();
            parameters.Add("Company", cModel);
            _dialogService.ShowDialog("CompanyLoginPage", parameters, (t) =>
            {
            });
        }

        /// <summary>
        /// Gets upload data for the picked image, uploads it to the platform, and on a non-null URL
        /// saves that URL as the new avatar. A null URL shows an upload error instead.
        /// </summary>
        async void UploadImageToService(OAAlbumCellModel cellModel)
        {
            ToastHelper.ShowLoading(AppResource.UploadingPictures);
            var headInfoModel = await AlbumPlatService.GetPictureUpLoadInfoData(cellModel, true);
            string url = MineNetService.PlatformUploadImage(headInfoModel);
            ToastHelper.HideLoading();
            if (url != null)
            {
                WebReqeustWithInfo(PersonInfoPageEnum.Head, url);
            }
            else
            {
                ToastHelper.ShowToastError(AppResource.UploadFailed);
            }
        }

        /// <summary>
        /// Single path for saving edits. Head, Sex and Birthday go to the platform profile.
        /// NickName, QQ, Email, MyBoss and MyAssitant go to the selected company's user record.
        /// Other types fall through without action.
        /// </summary>
        async void WebReqeustWithInfo(PersonInfoPageEnum cType, string cValue)
        {
            switch (cType)
            {
                case PersonInfoPageEnum.Head:
                case PersonInfoPageEnum.Sex:
                case PersonInfoPageEnum.Birthday:
                    {
                        PlatformUserLoginResultModel platformUserModel = AppSettingService.AppSetting.PlatformLoginUser;
                        // The platform call receives the full profile, not just the changed field.
                        // Each entry takes the new value for the type being edited and the stored
                        // value for every other field.
                        string iconUrl = cType == PersonInfoPageEnum.Head ? cValue : platformUserModel.IconUrl.SAPToString();
                        Dictionary<String, String> parms = new Dictionary<string, string>()
                        {
                            {"UserSign", platformUserModel.UserSign + "" },
                            {"UserName",platformUserModel.UserName.SAPToString() },
                            {"IconUrl", iconUrl },
                            { "Sex", cType == PersonInfoPageEnum.Sex ? cValue : platformUserModel.Sex + ""},
                            { "Birthday",cType == PersonInfoPageEnum.Birthday? cValue: platformUserModel.Birthday.ChangeTimeToFormatStr("yyyy.MM.dd")},
                            { "District",platformUserModel.District.SAPToString()},
                            { "MobilePhone",platformUserModel.MobilePhone.SAPToString()},
                            {"NationCode",platformUserModel.NationCode.SAPToString()}
                        };
                        ToastHelper.ShowLoading(AppResource.Changing);
                        ApiResult reuslt = await MineNetService.ChangePlatformUserInfoAsync(parms);
                        ToastHelper.HideLoading();
                        if (reuslt == null)
                        {
                            ToastHelper.ShowToastError(AppResource.NetRequestFailed);
                        }
                        else
                        {
                            if (reuslt.Code == 0)
                            {
                                ToastHelper.ShowToastSuccess(AppResource.Change_Success);
                                if (cType == PersonInfoPageEnum.Sex)
                                {
                                    // The local login copy is updated only after the server
                                    // accepts the change. The value was sent as "1" or "2", so it
                                    // parses to a short.
                                    platformUserModel.Sex = short.Parse(cValue);
                                }
                                else if (cType == PersonInfoPageEnum.Birthday)
                                {
                                    platformUserModel.Birthday = cValue.ChangeTimeToDate();
                                }
                                else if (cType == PersonInfoPageEnum.Head)
                                {
                                    platformUserModel.IconUrl = cValue;
                                }
                                // Saves the updated settings and then rebuilds the page, so the
                                // shown rows match what was saved.
                                await AppSettingService.SaveAsync(AppSettingService.AppSetting);
                                UpdateContent();
                            }
                            else
                            {
                                ToastHelper.ShowToastError(reuslt.Msg);
                            }
                        }
                        break;
                    }
                case PersonInfoPageEnum.NickName:
                case PersonInfoPageEnum.QQ:
                case PersonInfoPageEnum.Email:
                case PersonInfoPageEnum.MyBoss:
                case PersonInfoPageEnum.MyAssitant:
                    {
                        // Only QQ, Email and NickName have a stored value to compare. For MyBoss
                        // and MyAssitant checkValue stays empty.
                        string checkValue = "";
                        if (cType == PersonInfoPageEnum.QQ)
                        {
                            checkValue = curCompanyUserInfo.QQ;
                        }
                        else if (cType == PersonInfoPageEnum.Email)
                        {
                            checkValue = curCompanyUserInfo.Email;
                        }
                        else if (cType == PersonInfoPageEnum.NickName)
                        {
                            checkValue = curCompanyUserInfo.UserName;
                        }

                        // Null and empty are both treated as "", so clearing an already empty
                        // field makes no request. For example, a null QQ and an entered "" compare
                        // as equal.
                        if (string.IsNullOrEmpty(checkValue))
                        {
                            checkValue = "";
                        }

                        if (string.IsNullOrEmpty(cValue))
                        {
                            cValue = "";
                        }

                        if (checkValue != cValue)
                        {
                            //非个人信息的编辑 //非平台信息的编辑 
                            CompanyModel currentCompany = await CompanyService.GetCompanyAsync(curCompanyUserInfo.CompanyID);
                            if (currentCompany != null)
                            {
                                ToastHelper.ShowLoading(AppResource.Changing);
                                // The text fields are changed before the save and put back from
                                // these copies if the save fails. This keeps the cached record
                                // matching the server after a rejected edit.
                                string oldQQ = curCompanyUserInfo.QQ, oldEmail = curCompanyUserInfo.Email, oldName = curCompanyUserInfo.UserName;
                                if (cType == PersonInfoPageEnum.QQ)
                                {
                                    curCompanyUserInfo.QQ = cValue;
                                }
                                else if (cType == PersonInfoPageEnum.Email)
                                {
                                    curCompanyUserInfo.Email = cValue;
                                }
                                if (cType == PersonInfoPageEnum.NickName)
                                {
                                    curCompanyUserInfo.UserName = cValue;
                                }

                                // Sends the whole modified company user record. That includes any
                                // leader or assistant change already written by the picker
                                // callback.
                                ApiItemResult<bool> saveResult = await MineNetService.SaveCompanyUserInfoAsync(currentCompany, curCompanyUserInfo);
                                ToastHelper.HideLoading();
                                if (saveResult != null && saveResult.Code == 0)
                                {
                                    ToastHelper.ShowToastSuccess(AppResource.Change_Success);
                                    UpdateContent();
                                }
                                else
                                {
                                    curCompanyUserInfo.QQ = oldQQ;
                                    curCompanyUserInfo.Email = oldEmail;
                                    curCompanyUserInfo.UserName = oldName;
                                    // A null result is reported as a network failure. Otherwise
                                    // the server's message is shown.
                                    ToastHelper.ShowToastError(saveResult == null ? AppResource.NetRequestFailed : saveResult.Msg);
                                }
                            }
                        }
                        break;
                    }
            }
        }
    }
}
