using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// Holds the related row changes for one save, grouped by table.
    /// </summary>
    public class RelatSaveDBMsgModel
    {
        /// <summary>
        /// 标题表增量
        /// </summary>
        public List<TitleDBMsgModel> Titles { set; get; }
        /// <summary>
        /// 标题表删除
        /// </summary>
        public List<TitleDBMsgModel> TitleDelList { set; get; }

        /// <summary>
        /// 不增加未读数的用户集合
        /// </summary>
        public List<int> UnReadNumIgnoreSigns { set; get; }
        /// <summary>
        /// 组表
        /// </summary>
        public GroupDBMsgModel Group { set; get; }

        /// <summary>
        /// 组用户表
        /// </summary>
        public List<UserDBMsgModel> UserSaveList { set; get; }
        /// <summary>
        /// 组用户表
        /// </summary>
        public List<int> UserDelList { set; get; }

        /// <summary>
        /// 消息表
        /// </summary>
        public List<ItemDBMsgModel> Items { set; get; }

        /// <summary>
        /// 消息是否已读表
        /// </summary>
        public List<ItemReadDBMsgModel> Reads { set; get; }

        /// <summary>
        /// 未读数增量
        /// </summary>
        public int UnReadNumIncrement { set; get; } = 1;
    }
}
