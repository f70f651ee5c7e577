/*
 * Two database row shapes that both mark GroupID and UserSign with ColumnInfo(PrimaryKey = true),
 * so the pair of group and user forms each row's key.
 */
namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// 用户的消息标题
    /// </summary>
    public class TitleDBMsgModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public long GroupID { set; get; }

        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { set; get; }

        public bool MsgIsAnonymous { set; get; }
    }

    /// <summary>
    /// 消息组成员
    /// </summary>
    public class UserDBMsgModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public long GroupID { set; get; }

        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { set; get; }
    }
}
