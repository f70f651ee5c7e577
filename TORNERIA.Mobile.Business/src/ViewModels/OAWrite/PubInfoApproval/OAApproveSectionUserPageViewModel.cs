/*
 * Edits the stages of an announcement approval, each stage with a name, an Index and a user list.
 * Navigation supplies existing stages, or else one blank stage is created. sectionIndex gives each
 * new stage an Index above any seen so far. Index, not list position, is how the add-user, delete
 * and picker-callback paths find their stage. Users are picked on the company structure page.
 * Confirming hides the keyboard, checks that every stage has a name and users, and returns the
 * collection.
 */
using Prism.Navigation;
using TORNERIA.Mobile.Core.Helpers;
using TORNERIA.Mobile.Core.Models.Base;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Models.Application;
using Xamarin.Forms;
using System;
using TORNERIA.Mobile.Core.Models.AddressList;
using TORNERIA.Mobile.Core.Models.Enums;
using TORNERIA.Mobile.Core.Services.OA;
using System.Collections.ObjectModel;
using TORNERIA.Mobile.Core.Models.Storage;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.Resource;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.PubInfoApproval
{
    /// <summary>
    /// 公告审批阶段处理编辑
    /// </summary>
    public class OAApproveSectionUserPageViewModel : SAPCallBackBaseModel
    {
        KeyboardNoticeService _keyboardService;

        public OAApproveSectionUserPageViewModel(INavigationService navigationService, KeyboardNoticeService keyboardNoticeService)
            : base(navigationService)
        {

            _keyboardService = keyboardNoticeService;
        }
        public override void NavigationTransParams(object parameters)
        {
            // Title is set here and is also reused below as the title of the structure page.
            Title = "阶段用户";

            // An existing collection is used as-is, so edits here act on the same instance the
            // caller passed.
            var approveSections = parameters as ObservableCollection<OAApproveSectionStageModel>;
            if (approveSections != null && approveSections.Count > 0)
            {
                ContentArray = approveSections;
                // sectionIndex moves to one past the highest Index; for indexes 1 and 3 it becomes
                // 4. Lower indexes leave it unchanged.
                foreach (var item in approveSections)
                    if (item.Index >= sectionIndex)
                        sectionIndex = item.Index + 1;
            }
            else
            {
                // With no stages passed, a single blank stage is created; on the first call it
                // gets Index 1 and sectionIndex becomes 2.
                var arrays = new ObservableCollection<OAApproveSectionStageModel>();
                var aSectionModel = new OAApproveSectionStageModel()
                {
                    StageName = "",
                    Index = sectionIndex++,
                    ApproveUser = new List<UserModel>()
                };

                arrays.Add(aSectionModel);
                ContentArray = arrays;
            }
        }
        /// <summary>
        /// 列表数据
        /// </summary>
        ObservableCollection<OAApproveSectionStageModel> _contentArray;
        public ObservableCollection<OAApproveSectionStageModel> ContentArray
        {
            get => _contentArray;
            set
            {
                SetProperty(ref _contentArray, value);
            }
        }
        #region 添加用户功能
        /// <summary>
        /// 选择阶段用户
        /// </summary>
        public Command AddImageCommand => new Command((t) => {
            // Non-int parameters are ignored.
            if (t is int)
            {
                var index = (int)t;
                ChooseUserBtnAction(index);
            }
        });

        /// <summary>
        /// 选择阶段用户，打开公司架构选择页面。
        /// </summary>
        async void ChooseUserBtnAction(int index)
        {
            // This default selection model is used the first time a stage picks users.
            var comM = await CompanyService.GetCompanyAsync(Core.Services.EnvironmentService.CompanyID);
            SelStructTransModel structTransModel = new SelStructTransModel()
            {
                Type = SelStructTransTypeEnum.OA_Write_Department_Struct,
                IsMultiChoose = true,
                Company = comM
            };
            structTransModel.Title = Title;
            structTransModel.BarButtonIndex = TabBarsButtonEnum.ProjectTab;

            foreach (var item in ContentArray)
            {
                if (item.Index == index)
                {
                    // A stage that already has a saved SelStructModel reuses it, so earlier
                    // choices carry over; that model's own Title and BarButtonIndex then apply.
                    if (item.SelStructModel != null)
                        structTransModel = item.SelStructModel;
                }
            }

            await AsyncNavigatonTo("SelectCompanyStructPage", structTransModel, false, false, true, new SAPCallBackBaseModel.CallBack((callbackParms) => {
                var model = callbackParms as SelStructTransModel;
                if (model != null)
                {
                    // The callback looks the stage up again by Index, because the list may change
                    // while the picker is open; if the stage was deleted, the result is dropped.
                    var datas = model.GetChooseUserInfo();
                    foreach (var item in ContentArray)
                    {
                        if (item.Index == index)
                        {
                            item.ApproveUser = datas;
                            item.SelStructModel = model;
                            return;
                        }
                    }
                }
            }));
        }

        #endregion


        #region  添加审批阶段相关处理  start
        public Command AddSectionBtnCommand => new Command((t) => {
            AddSectionBtnAction();
        });
        /// <summary>
        /// Starts at 1 and only grows, so the Index of a deleted stage is never reused.
        /// </summary>
        int sectionIndex=1;
        private void AddSectionBtnAction()
        {
            var aSectionModel = new OAApproveSectionStageModel()
            {
                StageName = "",
                Index = sectionIndex++,
                ApproveUser = new List<UserModel>()
            };

            // The new stage is appended at the end, and ObservableCollection notifies the list
            // view.
            ContentArray.Add(aSectionModel);
        }

        #endregion

        #region 删除相关处理操作-start

        public Command DelSectionUsersCommand => new Command((t) => {
            if (t is int)
            {
                var index = (int)t;
                DelSectionUsersAction(index);
            }
        });

        void DelSectionUsersAction(int index)
        {
            foreach (var item in ContentArray)
            {
                if (item.Index == index)
                {
                    // Returning right after Remove matters, because continuing the foreach over a
                    // modified collection throws InvalidOperationException.
                    ContentArray.Remove(item);
                    return;
                }
            }
        }
        #endregion

        #region 确认返回阶段用户

        public Command NavRightBtnCommand => new Command((t) => {
            NavRightBtnAction();
        });

 
        async void NavRightBtnAction()
        {
            try
            {
                // Any failure to hide the keyboard is swallowed so validation still runs.
                _keyboardService.HiddenKeyboardNotice();
            }
            catch (Exception)
            {
            }

            //检查是否填写完整
            bool error = false;
            // Validation stops at the first bad stage, checking the name before the users, so only
            // one error toast is shown.
            foreach (var item in ContentArray)
            {
                if (string.IsNullOrEmpty(item.StageName))
                {
                    ToastHelper.ShowToastError("请填写阶段名称");
                    error = true;
                    break;
                }

                if (item.ApproveUser == null || item.ApproveUser.Count == 0)
                {
                    ToastHelper.ShowToastError("请选择用户");
                    error = true;
                    break;
                }
            }

            if (error)
                return;

            // The same collection instance is returned, including a caller-supplied one.
            await AsyncGoBack(ContentArray);
        }
        #endregion
    }
}
