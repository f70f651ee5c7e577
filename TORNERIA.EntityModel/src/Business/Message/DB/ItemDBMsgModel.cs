using TORNERIA.EntityModel.Enums.General;

namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// 消息数据库模型
    /// </summary>
    [TableInfo("T_OMGC2")]
    public class ItemDBMsgModel
    {
        /// <summary>
        /// 消息ID
        /// </summary>
        [ColumnInfo(PrimaryKey = true)]
        public long MsgID { set; get; }
        /// <summary>
        /// 组ID
        /// </summary>
        public long GroupID { set; get; }

        /// <summary>
        /// 发送者UserSign
        /// </summary>
        public int UserSign { set; get; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public System.DateTime CreateDate { set; get; }
        /// <summary>
        /// 发送时间毫秒数
        /// </summary>
        public long CreateDateMS { set; get; }
        /// <summary>
        /// 是否撤回
        /// </summary>
        public bool IsRecall { set; get; }

        /// <summary>
        /// 是否@我
        /// </summary>
        public bool IsAt { set; get; }
        /// <summary>
        /// 已读数
        /// </summary>
        public int ReadNum { set; get; }

        /// <summary>
        /// 组员总数
        /// </summary>
        public int TotalNum { set; get; }

        /// <summary>
        /// null?base64:消息体
        /// </summary>
        public string MsgText { set; get; }

        /// <summary>
        /// 历史消息 null?base64:消息体
        /// </summary>
        public string MsgBody { set; get; }

        /// <summary>
        /// null?base64:消息内容(不缓存到数据库)
        /// </summary>
        public string HistoryText { set; get; }

        /// <summary>
        /// 设备类型(如果没有传为无DeviceType)
        /// </summary>
        public DeviceType DeviceType { set; get; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { set; get; }

        /// <summary>
        /// 引用消息ID(如果不为0，则当前消息有引用)
        /// </summary>
        public long BaseMsgID { set; get; }

        /// <summary>
        /// 引用消息内容
        /// </summary>
        public string BaseMsgText { set; get; }
    }
}
