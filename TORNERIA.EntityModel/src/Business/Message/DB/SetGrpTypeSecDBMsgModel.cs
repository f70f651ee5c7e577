using TORNERIA.EntityModel.Enums.Message;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// 设置组类型的二级组类型数据库模型
    /// </summary>
    [TableInfo("T_OMGS")]
    public class SetGrpTypeSecDBMsgModel
    {
        /// <summary>
        /// 用户签名
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public int UserSign { set; get; }

        /// <summary>
        /// 消息类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public MessageType MessageType { set; get; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public string BaseType { set; get; }

        /// <summary>
        /// 消息通知设置
        /// </summary>
        public MessageNotifySetType NotifySet { set; get; }
    }
}
