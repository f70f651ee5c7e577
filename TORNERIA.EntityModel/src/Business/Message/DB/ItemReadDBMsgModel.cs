/*
 * Records whether a user has read a message, and when. The composite key is MsgID plus UserSign,
 * and ItemReadCompar compares rows on that pair only, so two rows for the same message and user
 * count as one.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// 消息是否已读数据库模型
    /// </summary>
    [TableInfo("T_OMGC3")]
    public class ItemReadDBMsgModel
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long MsgID { set; get; }

        /// <summary>
        /// UserSign
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { set; get; }
        /// <summary>
        /// 组ID
        /// </summary>
        public long GroupID { get; set; }

        /// <summary>
        /// 是否已读
        /// </summary>
        public bool IsRead { set; get; }

        /// <summary>
        /// 已读时间
        /// </summary>
        public System.DateTime ReadTime { set; get; }
    }
    /// <summary>
    /// 阅读状态比较器
    /// </summary>
    public class ItemReadCompar : IEqualityComparer<ItemReadDBMsgModel>
    {
        public bool Equals(ItemReadDBMsgModel x, ItemReadDBMsgModel y)
        {
            // Returns false if either argument is null, so two nulls are not equal. GroupID,
            // IsRead and ReadTime are never compared.
            return x != null && y != null && x.MsgID == y.MsgID && x.UserSign == y.UserSign;
        }
        public int GetHashCode(ItemReadDBMsgModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
