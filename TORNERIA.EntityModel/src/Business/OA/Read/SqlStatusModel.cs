namespace TORNERIA.EntityModel.Business.OA.Read
{
    /// <summary>
    /// Holds one SQL fragment per approval, task or to-do status, picked by the list filter.
    /// </summary>
    public class SqlStatusModel
    {
        /// <summary>
        /// 待审批
        /// </summary>
        public string ApproveWaiting { get; set; }

        /// <summary>
        /// 通过
        /// </summary>
        public string ApprovePass { get; set; }

        /// <summary>
        /// 否决
        /// </summary>
        public string ApproveRejected { get; set; }

        /// <summary>
        /// 任务-未完成
        /// </summary>
        public string TaskContinue { get; set; }

        /// <summary>
        /// 任务-延期
        /// </summary>
        public string TaskDelay { get; set; }

        /// <summary>
        /// 任务-完成
        /// </summary>
        public string TaskFinish { get; set; }

        /// <summary>
        /// 待办-未完成
        /// </summary>
        public string TodoPending { get; set; }

        /// <summary>
        /// 待办-完成
        /// </summary>
        public string TodoFinish { get; set; }

        /// <summary>
        /// 待办-关闭
        /// </summary>
        public string TodoClose { get; set; }

        /// <summary>
        /// 任务-取消
        /// </summary>
        public string TaskCancel { get; set; }
    }
}
