/*
 * Builds the list of extra actions offered for an OA record and shows it in a dialog. When the
 * dialog opens, the record passed under the "OABaseModel" key goes to the static builder. The
 * builder picks items from the record's order type and status fields. It also checks whether the
 * signed-in user's sign matches the record's owner or follower sign. The result becomes
 * MoreCollections; tapping an item closes the dialog and hands that item back under the
 * "DialogParameters" key, while CloseCommand closes it with no parameters.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services.Dialogs;
using TORNERIA.EntityModel.Business.OA;
using TORNERIA.EntityModel.Business.OA.OABase;
using TORNERIA.EntityModel.Enums.Approve;
using TORNERIA.EntityModel.Enums.OA;
using TORNERIA.Mobile.Core.Models.Common;
using TORNERIA.Mobile.Core.Models.OA;
using TORNERIA.Mobile.Core.Resource;
using TORNERIA.Mobile.Core.Services;
using TORNERIA.Mobile.Core.Services.Config;
using TORNERIA.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace TORNERIA.Mobile.Business.ViewModels.OAWrite.Attached
{
    public class OAFooterMorePageViewModel : BaseViewModel, IDialogAware
    {
        /// <summary>
        /// Backing list for MoreCollections; OnDialogOpened writes it directly because the property
        /// setter only raises the change notice.
        /// </summary>
        List<CommonTitleContentModel> _moreListInfo;

        public OAFooterMorePageViewModel(INavigationService navigationService) : base(navigationService)
        {
            CloseCommand = new DelegateCommand(Close);

        }


        public DelegateCommand CloseCommand { get; private set; }

        public List<CommonTitleContentModel> MoreCollections
        {
            get
            {
                return _moreListInfo;
            }

            set
            {
                // The setter stores nothing, so callers must assign _moreListInfo before setting
                // this property for the notice to report the new list.
                RaisePropertyChanged(nameof(MoreCollections));
            }

        }

        public Command CellBtnCommand
        {
            get
            {
                // A new Command is built on each read; its parameter is the tapped item, and
                // anything that is not a CommonTitleContentModel is ignored.
                return new Command((t) =>
                {
                    if (t is CommonTitleContentModel model)
                    {
                        var dic = new DialogParameters();
                        // The caller receives the chosen item under the "DialogParameters" key.
                        dic.Add("DialogParameters", model);
                        RequestClose?.Invoke(dic);
                    }
                });
            }
        }



        private void Close()
        {
            // Closes with no parameters, unlike a cell tap, which always passes the chosen item.
            RequestClose?.Invoke(null);
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public event Action<IDialogParameters> RequestClose;
        public async void OnDialogOpened(IDialogParameters parameters)
        {
            // Loads the items for the record passed under the "OABaseModel" key; the method is
            // async void, so the list arrives after OnDialogOpened has already returned.
            var moreItems = await GetOAMoreItemWithOABaseModel(parameters.GetValue<OABaseModel>("OABaseModel"));
            // Assignment runs right to left: the field is set first, then the setter raises the
            // change notice for the list now stored.
            MoreCollections = _moreListInfo = moreItems;
        }


        /// <summary>
        /// Returns the items in the order they are added, which is the order the dialog lists them.
        /// Each candidate carries a distinct integer as its third argument, and only some
        /// candidates are put in the list.
        /// </summary>
        public static async Task<List<CommonTitleContentModel>> GetOAMoreItemWithOABaseModel(OABaseModel oaModel)
        {
            List<CommonTitleContentModel> ret = null;

            var newTaskModel = new CommonTitleContentModel($"{AppResource.CreateTask}", "icon_oa_more_newtask.png", 1);
            var remindModel = new CommonTitleContentModel($"{AppResource.Remind}", "icon_oa_more_remind.png", 2);
            var todoModel = new CommonTitleContentModel($"{AppResource.WaitDone}", "icon_oa_more_todo.png", 3);
            var tagModel = new CommonTitleContentModel($"{AppResource.Label}", "icon_oa_more_tag.png", 4);
            // The follow entry's title flips with MeConcern, so a record already followed offers
            // the cancel text instead.
            var focusModel = new CommonTitleContentModel($"{(oaModel.MeConcern ? AppResource.Cancel_Concern : AppResource.Concern)}", "icon_oa_more_fellow.png", 5);
            var deleteModel = new CommonTitleContentModel($"{AppResource.Delete}", "icon_oa_more_delete.png", 6);
            var cancelModel = new CommonTitleContentModel($"{AppResource.Cancel}", "icon_oa_more_cancel.png", 7);
            var addSignModel = new CommonTitleContentModel($"{AppResource.AddCountersignature}", "icon_oa_more_sign.png", 8);
            var flowModel = new CommonTitleContentModel($"{AppResource.FlowChart}", "icon_oa_more_flow.png", 9);
            var previousModel = new CommonTitleContentModel($"{AppResource.ReturnToThePreviousLevel}", "icon_oa_more_previous.png", 10);

            // These two share one icon but carry different integers, 16 and 17.
            var reApprovalModel = new CommonTitleContentModel($"{AppResource.RecallApprovel}", "icon_oa_more_re_approval.png", 16);
            var invalidModel = new CommonTitleContentModel($"{AppResource.Revoke}", "icon_oa_more_re_approval.png", 17);


            var company = await CompanyService.GetCompanyAsync(EnvironmentService.CompanyID);
            // With no logged-in user the sign is 0, and every ownership test below then compares
            // the record's sign against 0.
            var workFlowControlSign = company.LoginUser == null ? 0 : company.LoginUser.UserSign;

            var type = oaModel.OrderType;
            switch (type)
            {
                case OAOrderType.Work:
                case OAOrderType.Schedule:
                case OAOrderType.Notice:
                case OAOrderType.Meeting:
                    // Work, schedule, notice and meeting records share five base items; when the
                    // owner matches, delete is added, giving six.
                    ret = new List<CommonTitleContentModel>() { newTaskModel, remindModel, todoModel, tagModel, focusModel };
                    if (oaModel.UserSign == workFlowControlSign)
                    {
                        ret.Add(deleteModel);
                    }
                    break;
                case OAOrderType.Journal:
                    ret = new List<CommonTitleContentModel>() { newTaskModel, remindModel, todoModel, tagModel, focusModel };
                    // Delete needs all three conditions: a journal model, an owner match and Draft
                    // status; any other journal keeps just the five base items.
                    if (oaModel is OAJournalModel model9 && oaModel.UserSign == workFlowControlSign)
                    {
                        if (model9.Status == OAJournalStatus.Draft)
                        {
                            ret.Add(deleteModel);
                        }

                    }
                    break;
                case OAOrderType.Task:
                    {
                        // Tasks have no new-task entry, so this list starts with four items.
                        ret = new List<CommonTitleContentModel>() { remindModel, todoModel, tagModel, focusModel };
                        var delayModel = new CommonTitleContentModel($"{AppResource.Delay}", "icon_oa_more_delay.png", 11);
                        if (oaModel is OATaskModel model1)
                        {
                            // For the owner of a Pending task, delay, cancel and delete are added,
                            // giving seven items; a Doing task gets delay and cancel only, giving
                            // six.
                            if (oaModel.UserSign == workFlowControlSign)
                            {
                                if (model1.Status == OATaskStatus.Doing || model1.Status == OATaskStatus.Pending)
                                {
                                    ret.Add(delayModel);
                                    ret.Add(cancelModel);
                                }
                                if (model1.Status == OATaskStatus.Pending)
                                {
                                    ret.Add(deleteModel);
                                }
                            }
                            else if (model1.FollowUser == workFlowControlSign)
                            {
                                // Reached only when the user is not the owner but is the follow
                                // user; a Doing or Pending task adds delay alone, giving five
                                // items.
                                if (model1.Status == OATaskStatus.Doing || model1.Status == OATaskStatus.Pending)
                                {
                                    ret.Add(delayModel);
                                }
                            }
                        }
                        break;
                    }
                case OAOrderType.Approve:
                    {
                        ret = new List<CommonTitleContentModel>() { newTaskModel, remindModel, todoModel, tagModel, focusModel };
                        if (oaModel is OAApproveModel model2)
                        {
                            // Countersign is offered only to an approver, and only while approval
                            // has not started or is in progress.
                            if (OAGeneralMethodModel.IsApprover(model2, workFlowControlSign))
                            {
                                if (model2.ApproveStatus == ApproveStatus.NotStart || model2.ApproveStatus == ApproveStatus.Approval)
                                {
                                    ret.Add(addSignModel);
                                }
                            }

                            if (model2.CanBack)
                            {
                                ret.Add(previousModel);
                            }

                            if (model2.ShowFlowChart)
                            {
                                ret.Add(flowModel);
                            }

                            if (model2.CanDel)
                            {
                                ret.Add(deleteModel);
                            }

                            // Recall and revoke exclude each other. Recall needs a status other
                            // than NotStart and Approval. Revoke needs one of those two statuses
                            // plus a workflow in Doing.
                            if (model2.UserSign == workFlowControlSign && model2.ApproveStatus != ApproveStatus.NotStart && model2.ApproveStatus != ApproveStatus.Approval)
                            {
                                ret.Add(reApprovalModel);
                            }

                            if (model2.UserSign == workFlowControlSign && model2.WorkFlowStatus == WorkFlowStatus.Doing)
                            {
                                if (model2.ApproveStatus == ApproveStatus.NotStart || model2.ApproveStatus == ApproveStatus.Approval)
                                {
                                    ret.Add(invalidModel);
                                }
                            }
                        }
                        break;
                    }
                case OAOrderType.Todo:
                    {
                        // To-do records start with only remind and tag.
                        ret = new List<CommonTitleContentModel>() { remindModel, tagModel };
                        if (oaModel is OATodoModel model5)
                        {
                            if (model5.UserSign == workFlowControlSign)
                            {
                                if (model5.Status == OATodoStatus.Todo)
                                {
                                    var finishModel = new CommonTitleContentModel($"{AppResource.MarkToFinished}", "icon_oa_more_finished.png", 12);
                                    var closeModel = new CommonTitleContentModel($"{AppResource.MarkToClosed}", "icon_oa_more_closed.png", 13);
                                    ret.Add(finishModel);
                                    ret.Add(closeModel);
                                }
                                else if (model5.Status == OATodoStatus.Finished)
                                {
                                    var closeModel = new CommonTitleContentModel($"{AppResource.MarkToClosed}", "icon_oa_more_closed.png", 13);
                                    ret.Add(closeModel);
                                }
                                ret.Add(deleteModel);
                            }
                        }
                        break;
                    }
                case OAOrderType.Email:
                    {
                        // Mail starts with remind, to-do and tag; when the owner matches, delete
                        // is added as well.
                        ret = new List<CommonTitleContentModel>() { remindModel, todoModel, tagModel };
                        if (oaModel.UserSign == workFlowControlSign)
                        {
                            ret.Add(deleteModel);
                        }
                        break;
                    }

                default:
                    // Any other order type gets the same items as the work group above.
                    ret = new List<CommonTitleContentModel>() { newTaskModel, remindModel, todoModel, tagModel, focusModel };
                    if (oaModel.UserSign == workFlowControlSign)
                    {
                        ret.Add(deleteModel);
                    }
                    break;
            }

            return ret;
        }

    }
}
