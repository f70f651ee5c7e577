/*
 * List-row model for message alerts, created either empty or from a GroupRspMsgModel response. The
 * response constructor derives the read state, the label and the icon from the unread count. It
 * formats the millisecond timestamp for display and copies the ids used for navigation. Only
 * IconName, Title and IsLastLine raise change notification.
 */
using Prism.Mvvm;
using TORNERIA.DataUtils.Utils;
using TORNERIA.EntityModel.Business.Message.DB;
using TORNERIA.EntityModel.Business.Message.Rsp;
using TORNERIA.Mobile.Core.Helpers;
using System;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.Message
{
    public class MessageAlertListModel : BindableBase
    {
        private string _iconName = "";
        public string IconName
        {
            get { return _iconName; }
            set { SetProperty(ref _iconName, value); }
        }
        public bool IsRead { get; set; }
        private string _title = "";
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        public string Content { get; set; }
        public string CreateTime { get; set; }
        //用于跳转
        public long GroupID { get; set; }
        public long DocEntry { get; set; }
        public string FormID { get; set; }
        public string BaseEntry { get; set; }
        public string BaseType { get; set; }
        public bool IsFirstLine { get; set; }
        private bool _lastLine;

        public bool IsLastLine
        {
            get { return _lastLine; }
            set { SetProperty(ref _lastLine, value); }
        }
        public MessageAlertListModel()
        {
        }
        public MessageAlertListModel(GroupRspMsgModel rModel)
        {
            this.GroupID = rModel.GroupID;
            // A group counts as read only when UnReadMsgNum is exactly 0. Any other count, for
            // example 3, gives the "未读" title and the orange icon.
            this.IsRead = rModel.UnReadMsgNum == 0;
            this.Title = this.IsRead ? "已读" : "未读";
            this.IconName = this.IsRead ? "warning_grey_round.png" : "warning_orange_round.png";
            this.Content = rModel.MsgText;
            // The UnixTimestampToDateTime extension turns MsgTimeMS into a DateTimeOffset, which
            // is then rendered as a string. CreateTime therefore holds display text rather than a
            // time value.
            DateTimeOffset rt = rModel.MsgTimeMS.UnixTimestampToDateTime();
            this.CreateTime = TimeTypeHelper.ChangeTimeToWeChatFormat(rt);
            this.FormID = rModel.FormID;
            this.DocEntry = rModel.DocEntry;
            this.BaseEntry = rModel.BaseEntry;
            this.BaseType = rModel.BaseType;
        }
        /// <summary>
        /// Returns a new one-element list holding a fixed unread entry. It does not touch any
        /// instance state.
        /// </summary>
        public static List<MessageAlertListModel> AddTestData()
        {
            List<MessageAlertListModel> dataSource = new List<MessageAlertListModel>();
            MessageAlertListModel m = new MessageAlertListModel()
            {
                IsRead = false,
                Title = "未读",
                IconName = "warning_orange_round.png",
                Content = "dafaasdfasdfasdf",
                CreateTime = "11-20"
            };
            dataSource.Add(m);
            return dataSource;
        }
    }
}
