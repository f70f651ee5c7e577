/*
 * Models one approval stage: a display name, its position, and the approvers chosen for it. It
 * also keeps the selector's return structure so an edit can reopen the user picker with the
 * earlier choices.
 */
using System;
using System.Collections.Generic;
using TORNERIA.Mobile.Core.Models.AddressList;
using Prism.Mvvm;
using TORNERIA.Mobile.Core.Models.Storage;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAApproveSectionStageModel : BindableBase
    {

        private string _stageName = "";

        public string StageName { get => _stageName; set => SetProperty(ref _stageName, value); }

        public int Index { get; set; }

        private List<UserModel> _approveUser = new List<UserModel>();


        /// <summary>
        /// SetProperty raises a change only when a different list instance is assigned. Adding to
        /// or removing from ApproveUser in place does not refresh bindings.
        /// </summary>
        public List<UserModel> ApproveUser { get => _approveUser; set => SetProperty(ref _approveUser, value); }

        /// <summary>
        /// 审批人选择组件选择返回结构  目前用于用户编辑时带入数据到选人模块
        /// </summary>
        /// <value>The sel struct model.</value>
        public SelStructTransModel SelStructModel { get; set; }
    }
}
