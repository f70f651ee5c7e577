namespace TORNERIA.EntityModel.Business.OA.Read
{
    /// <summary>
    /// 各种状态下相关的Sql语句
    /// </summary>
    public class SqlMeRelatModel
    {
        /// <summary>
        /// 未读
        /// </summary>
        public string UnRead { get; set; }

        /// <summary>
        /// 已读
        /// </summary>
        public string Readed { get; set; }

        /// <summary>
        /// 自己发送
        /// </summary>
        public string Send { get; set; }

        /// <summary>
        /// 等待评价
        /// </summary>
        public string WaitScore { get; set; }

        /// <summary>
        /// 审批单-待审批
        /// </summary>
        public string ApproveWaiting { get; set; }

        /// <summary>
        /// 审批单-通过
        /// </summary>
        public string ApprovePass { get; set; }

        /// <summary>
        /// 审批单-否决
        /// </summary>
        public string ApproveRejected { get; set; }

        /// <summary>
        /// 收到(一级)
        /// </summary>
        public string Received1 { get; set; }

        /// <summary>
        /// 收到(二级)
        /// </summary>
        public string Received2 { get; set; }

        /// <summary>
        /// 收到(三级)
        /// </summary>
        public string Received3 { get; set; }

        /// <summary>
        /// 只关注
        /// </summary>
        public string Follow { get; set; }

        /// <summary>
        /// 执行/办理人
        /// </summary>
        public string Exec { get; set; }

        /// <summary>
        /// 待办
        /// </summary>
        public string Todo { get; set; }

        /// <summary>
        /// 通知
        /// </summary>
        public string Broadcast { get; set; }

        /// <summary>
        /// 未发送
        /// </summary>
        public string NotSend { get; set; }

        /// <summary>
        /// 任务已评分
        /// </summary>
        public string AlreadyScore { get; set; }
    }
}
