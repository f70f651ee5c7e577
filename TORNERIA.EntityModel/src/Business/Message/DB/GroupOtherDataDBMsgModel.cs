namespace TORNERIA.EntityModel.Business.Message.DB
{
    /// <summary>
    /// This class has no TableInfo attribute. Its strings start empty rather than null.
    /// </summary>
    public class GroupOtherDataDBMsgModel
    {
        /// <summary>
        /// 组ID
        /// </summary>
        public long GroupID { set; get; }


        /// <summary>
        /// 消息体
        /// </summary>
        public string MsgData { set; get; } = "";
        /// <summary>
        /// 数据参数
        /// </summary>
        public string DataParam { set; get; } = "";
        /// <summary>
        /// 是否已被删除
        /// </summary>
        public bool IsDel { set; get; }
    }
}
