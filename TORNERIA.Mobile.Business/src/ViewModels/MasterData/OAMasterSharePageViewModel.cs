/*
 * Shows who owns a business partner or contact record and who shares it, and lets the owner change
 * the owner or add and remove sharing users through OAService. NavigationTransParams takes an
 * OAMasterTransModel and loads the record once. StartWebRequest builds two groups in ContentArray:
 * the owner group first and the sharing group second. Each cell's SelStatus tells LogicOfTapAction
 * what a tap means: 0 a user, 1 the switch button, 2 add, 3 delete mode. Every change is sent to
 * the server first, and the groups are edited in place only when the call reports success;
 * leaderUserSign tracks the current owner across these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TORNERIA.EntityModel.User;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Storage;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Services.OA;
using Device = Xamarin.Forms.Device;
using UserModel = TORNERIA.Mobile.Core.Models.Storage.UserModel;
using Prism.Navigation;
using TORNERIA.EntityModel.Business.MasterData;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.MasterData
{
    public class OAMasterSharePageViewModel : SAPCallBackBaseModel
    {
        public OAMasterSharePageViewModel(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Set on the first call whatever the argument is, so parameters that arrive later are
        /// ignored, even when the first call carried no OAMasterTransModel.
        /// </summary>
        private bool isLoadData = false;
        private OAMasterTransModel _masterModel;
        public override void NavigationTransParams(object parameters)
        {
            if (isLoadData)
            { return; }
            isLoadData = true;
            if (parameters is OAMasterTransModel masterModel)
            {
                _masterModel = masterModel;
                StartWebRequest();
            }

        }

        /// <summary>
        /// UserSign of the current owner, 0 until a record with an owner has loaded. Deletion uses
        /// it to protect the owner's cell, and UpdateLeader uses it to find that cell.
        /// </summary>
        private int leaderUserSign = 0;
        private async void StartWebRequest()
        {
            var bpOwnerCode = 0;
            var bpOwnerName = "";
            List<ViewUserNameModel> shareUsers = null;
            // Both branches fetch the record and copy the same three fields, so the rest of the
            // method treats partners and contacts alike. A null reply ends the load and leaves
            // ContentArray unset.
            if (_masterModel.Type == OAMasterDataTypeEnum.BPartner)
            { //商务伙伴
                var bpModel = await OAService.MasterDataBPartnerHomeAsync(_masterModel.CompanyModel, _masterModel.AroundValue, true);
                if (bpModel == null) { return; }
                bpOwnerCode = bpModel.OwnerCode;
                bpOwnerName = bpModel.OwnerName;
                shareUsers = bpModel.ShareUsers;
            }
            else
            {   //联系人
                var cmModel = await OAService.MasterDataContactHomeAsync(_masterModel.CompanyModel, _masterModel.AroundValue, true);
                if (cmModel == null) { return; }
                bpOwnerCode = cmModel.OwnerCode;
                bpOwnerName = cmModel.OwnerName;
                shareUsers = cmModel.ShareUsers;
            }

            // With an owner code of 0 or below, no groups are built and the page stays empty.
            if (bpOwnerCode > 0)
            {
                leaderUserSign = bpOwnerCode;
                SAPGroupArrayModel responserPersonModel = new SAPGroupArrayModel
                {
                    GroupTitle = AppResource.Responsible
                };
                var cellWidth = 50;
                // Cached head-image URLs for the company's users, keyed by UserSign; GetUserURL
                // falls back to them when a user has no icon of its own.
                var uDict = UserService.GetUserHeadURLDic(_masterModel.CompanyModel.ID);
                var leaderUserCellModel = new OAMasterShareCellModel
                {
                    Width = cellWidth,
                    IconURL = GetUserURL(bpOwnerCode, uDict),
                    UserName = bpOwnerName,
                    UserSign = bpOwnerCode
                };
                responserPersonModel.Add(leaderUserCellModel);

                // Edit controls appear only when the logged-in user is the owner: the switch cell
                // in this group, and the add and delete cells in the sharing group.
                var isCurLoginUser = bpOwnerCode == _masterModel.CompanyModel.LoginUser.UserSign;
                if (isCurLoginUser)
                {
                    //如果负责人是当前登录人，增加切换按钮
                    var switchUserModel = new OAMasterShareCellModel
                    {
                        Width = cellWidth,
                        IconURL = "oa_master_change_user.png",
                        UserName = AppResource.Switch,
                        SelStatus = 1,  //切换按钮
                    };
                    responserPersonModel.Add(switchUserModel);
                }


                SAPGroupArrayModel relatedPersonModel = new SAPGroupArrayModel
                {
                    GroupTitle = AppResource.Union_Follower
                };
                if (shareUsers != null && shareUsers.Count > 0)
                {
                    foreach (var userModel in shareUsers)
                    {
                        // A sharing user's own IconUrl takes priority over the cached dictionary.
                        // The owner's cell passes no icon, so it uses the dictionary or the
                        // default image.
                        var userCellModel = new OAMasterShareCellModel
                        {
                            Width = cellWidth,
                            IconURL = GetUserURL(userModel.UserSign, uDict, userModel.IconUrl),
                            UserSign  = userModel.UserSign,
                            UserName = userModel.UserName,
                        };
                        relatedPersonModel.Add(userCellModel);
                    }
                }
                // The add and delete cells go after all sharing users, so they stay at the end of
                // the group until AddUserAsync appends new users behind them.
                if (isCurLoginUser)
                {
                    //如果负责人是当前登录人，增加编辑按钮
                    var addIconModel = GetAddIconModel();
                    relatedPersonModel.Add(addIconModel);

                    //如果负责人是当前登录人，增加删除按钮
                    var delIconModel = GetDelIconModel();
                    relatedPersonModel.Add(delIconModel);
                }


                // Group order matters: index 0 is the owner group and index 1 is the sharing
                // group, and AddUserAsync and delete mode address them by position.
                ContentArray = new ObservableCollection<SAPGroupArrayModel>
                {
                    responserPersonModel, relatedPersonModel
                };
            }
        }

        /// <summary>
        /// 添加按钮Model
        /// </summary>
        /// <returns></returns>
        private OAMasterShareCellModel GetAddIconModel()
        {
            return new OAMasterShareCellModel
            {
                Width = 50,
                IconURL = "khgx_add_btn.png",
                SelStatus = 2,  //添加按钮
            };
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <returns></returns>
        private OAMasterShareCellModel GetDelIconModel()
        {
            return new OAMasterShareCellModel
            {
                Width = 50,
                IconURL = "khgx_del_btn.png",
                SelStatus = 3,  //删除按钮
            };
        }

        /// <summary>
        /// Chooses an avatar in this order: the given iconURL if it is non-empty, then the cached
        /// URL for userSign, then the bundled default image. For example, with no icon and a
        /// dictionary that lacks the user, the default image is returned.
        /// </summary>
        private string GetUserURL(int userSign, Dictionary<int, string> urlDic, string iconURL = null)
        {
            if (!string.IsNullOrEmpty(iconURL))
            {
                return iconURL;
            }

            var URL = "icon_user_default.png";
            if (urlDic == null)
            {
                return URL;
            }

            if (urlDic.ContainsKey(userSign))
            {
                URL = urlDic[userSign];
            }

            return URL;
        }


        private ObservableCollection<SAPGroupArrayModel> _contentArray;
        public ObservableCollection<SAPGroupArrayModel> ContentArray
        {
            get { return _contentArray; }
            set { SetProperty(ref _contentArray, value); }
        }


        /// <summary>
        /// Each get returns a new Command; a tap on anything other than an OAMasterShareCellModel
        /// is ignored.
        /// </summary>
        public Command UserHeaderCommand
        {
            get
            {
                return new Command(t =>
                {
                    if (t is OAMasterShareCellModel cellModel)
                    {
                        LogicOfTapAction(cellModel);
                    }
                });
            }
        }

        /// <summary>
        /// 变更负责人
        /// </summary>
        /// <param name="userModel"></param>
        private async void UpdateLeader(UserModel userModel)
        {
            // The owner change is sent to the server first; the page is only updated further down
            // if the call reports success.
            ToastHelper.ShowLoading(AppResource.Changing);
            var isSuccess = false;
            if (_masterModel.Type == OAMasterDataTypeEnum.BPartner)
            { //商务伙伴
                isSuccess = await OAService.UpdatePartnerOwnerCodeAsync(_masterModel.CompanyModel, _masterModel.AroundValue, userModel.UserSign);
            }
            else
            {   //联系人
                // Contacts pass AroundValue parsed as a long, while partners pass it unchanged as
                // a string.
                isSuccess = await OAService.UpdateContactOwnerCodeAsync(_masterModel.CompanyModel, long.Parse(_masterModel.AroundValue), userModel.UserSign);
            }

            // On success, the first cell whose UserSign equals the old owner is rewritten in
            // place, and leaderUserSign moves to the new owner. The owner group is searched first,
            // so the owner's own cell is the one found. The loading toast is hidden whether or not
            // the call succeeded.
            if (isSuccess)
            {
                var uDict = UserService.GetUserHeadURLDic(_masterModel.CompanyModel.ID);
                var isFinded = false;
                foreach (var groupModel in ContentArray)
                {
                    foreach (OAMasterShareCellModel cellModel in groupModel)
                    {
                        if (cellModel.UserSign == leaderUserSign)
                        {
                            cellModel.UserSign = userModel.UserSign;
                            cellModel.IconURL = GetUserURL(userModel.UserSign, uDict, userModel.IconUrl);
                            cellModel.UserName = userModel.UserName;
                            leaderUserSign = userModel.UserSign;
                            isFinded = true;
                            break;
                        }
                    }
                    if (isFinded)
                    {
                        break;
                    }
                }
            }
            ToastHelper.HideLoading();
        }

        /// <summary>
        /// 新增关联人
        /// </summary>
        /// <param name="userList"></param>
        private async void AddUserAsync(List<UserModel> userList)
        {
            // Works only on the sharing group at index 1, which StartWebRequest always builds as
            // the second of two groups.
            ToastHelper.ShowLoading(AppResource.UpLoading);
            List<int> czList = new List<int>();
            // Collects the UserSigns already in the sharing group, skipping button cells whose
            // UserSign is 0, so only new users are sent. For example, with sharers 5 and 8 and a
            // pick of 8 and 12, only 12 is sent.
            if (ContentArray.Count == 2)
            {
                var pModel = ContentArray[1];
                foreach (OAMasterShareCellModel userModel in pModel)
                {
                    if (userModel.UserSign > 0)
                    {
                        czList.Add(userModel.UserSign);
                    }
                }
            }
            var uChoose = new List<int>();
            foreach (var uModel in userList)
            {
                if (!czList.Contains(uModel.UserSign))
                {
                    uChoose.Add(uModel.UserSign);
                }
            }
            var isSuccess = false;
            if (_masterModel.Type == OAMasterDataTypeEnum.BPartner)
            { //商务伙伴
                isSuccess = await OAService.AddPartnerShareUserAsync(_masterModel.CompanyModel, _masterModel.AroundValue, uChoose);
            }
            else
            {
                // Contacts parse AroundValue as an int here, while partners send it unchanged.
                isSuccess = await OAService.AddContactShareUserAsync(_masterModel.CompanyModel, int.Parse(_masterModel.AroundValue), uChoose);
            }

            if (isSuccess)
            {
                var uDict = UserService.GetUserHeadURLDic(_masterModel.CompanyModel.ID);
                // On success, a cell is appended for each picked user who was not already sharing,
                // in pick order. These cells land after any add and delete button cells already in
                // the group.
                var pModel = ContentArray[1];
                foreach (var uModel in userList)
                {
                    if (czList.Contains(uModel.UserSign))
                    {
                        continue;
                    }
                    OAMasterShareCellModel userCellModel = new OAMasterShareCellModel
                    {
                        UserSign = uModel.UserSign,
                        UserName = uModel.UserName,
                        IconURL = GetUserURL(uModel.UserSign, uDict, uModel.IconUrl)
                    };
                    pModel.Add(userCellModel);
                }
            }
            ToastHelper.HideLoading();
        }


        private async void LogicOfTapAction(OAMasterShareCellModel cellModel)
        {
            // Dispatches on the tapped cell's role: 0 a user cell, 1 switch owner, 2 add sharers,
            // 3 toggle delete mode; any other value does nothing.
            int selStatus = cellModel.SelStatus;
            switch (selStatus)
            {
                case 0://0 正常 1切换按钮，2添加按钮，3删除按钮
                    // A user cell is removed only when it is a real user, is not the owner, and is
                    // showing its delete badge, which case 3 toggles. Any other tap on a user cell
                    // does nothing.
                    if (cellModel.UserSign != 0 && cellModel.UserSign != leaderUserSign && cellModel.DelVisible)
                    { //删除
                        ToastHelper.ShowLoading(AppResource.Deleting);
                        bool isSuccess = false;
                        if (_masterModel.Type == OAMasterDataTypeEnum.BPartner)
                        { //商务伙伴
                            isSuccess = await OAService.DelPartnerShareUserAsync(_masterModel.CompanyModel, _masterModel.AroundValue, new List<int> { cellModel.UserSign });
                        }
                        else
                        {
                            // As in AddUserAsync, contacts parse AroundValue as an int, while
                            // partners pass the string unchanged.
                            isSuccess = await OAService.DelContactShareUserAsync(_masterModel.CompanyModel, int.Parse(_masterModel.AroundValue), new List<int> { cellModel.UserSign });
                        }

                        // After the server confirms, the first cell with that UserSign is removed
                        // from its group. Both loops break right after Remove, so the changed
                        // collection is not enumerated again.
                        if (isSuccess)
                        {
                            var ifFinded = false;
                            foreach (SAPGroupArrayModel groupModel in ContentArray)
                            {
                                foreach (OAMasterShareCellModel userCellModel in groupModel)
                                {
                                    if (userCellModel.UserSign == cellModel.UserSign)
                                    {
                                        groupModel.Remove(userCellModel);
                                        ifFinded = true;
                                        break;
                                    }
                                }

                                if (ifFinded)
                                {
                                    break;
                                }
                            }
                        }
                        ToastHelper.HideLoading();
                    }
                    break;
                // Switch button: opens the company structure picker limited to one user, and its
                // callback hands the first chosen user, if there is one, to UpdateLeader.
                case 1:
                    SelStructTransModel responsibleTm = new SelStructTransModel
                    {
                        Type = SelStructTransTypeEnum.UserOnlyType,
                        IsMultiChoose = false,
                        Company = _masterModel.CompanyModel,
                        Title = AppResource.Responsible
                    };
                    responsibleTm.BarButtonIndex = TabBarsButtonEnum.AddressList;
                    // The callback runs when the picker returns a result; UpdateLeader then does
                    // its own server call and list update.
                    await AsyncNavigatonTo("SelectCompanyStructPage", responsibleTm, transCallBack: _callbackParms =>
                    {
                        if (_callbackParms is SelStructTransModel chooseModel)
                        {
                            var chooseUserModel = chooseModel.GetChooseUserInfo();
                            if (chooseUserModel.Count > 0)
                            {
                                UpdateLeader(chooseUserModel[0]);
                            }
                        }
                    });
                    break;
                // Add button: opens the same picker with multi-select, and all returned users go
                // to AddUserAsync, which filters out users who already share the record.
                case 2:
                    SelStructTransModel relationTm = new SelStructTransModel
                    {
                        Type = SelStructTransTypeEnum.UserOnlyType,
                        IsMultiChoose = true,
                        Company = _masterModel.CompanyModel,
                        Title = AppResource.Union_Follower
                    };
                    relationTm.BarButtonIndex = TabBarsButtonEnum.AddressList;
                    await AsyncNavigatonTo("SelectCompanyStructPage", relationTm, transCallBack: _callbackParms =>
                    {
                        if (_callbackParms is SelStructTransModel chooseModel)
                        {
                            var chooseUserModel = chooseModel.GetChooseUserInfo();
                            AddUserAsync(chooseUserModel);
                        }
                    });
                    break;
                case 3:
                    // Delete button: flips the delete badge on each real user cell in the sharing
                    // group, so a second tap hides the badges again. Button cells (SelStatus above
                    // 0) and cells with UserSign 0 are left alone.
                    var len = ContentArray[1].Count;
                    for (int count = 0; count < len; count++)
                    {
                        OAMasterShareCellModel cModel = (OAMasterShareCellModel)ContentArray[1][count];
                        if (cModel.UserSign != 0 && cModel.SelStatus <= 0)
                        {
                            cModel.DelVisible = !cModel.DelVisible;
                        }
                    }
                    break;
                default:

                    break;
            }
        }

    }
}
