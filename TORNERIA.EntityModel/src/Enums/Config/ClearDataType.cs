namespace TORNERIA.EntityModel.Enums.Config
{
    /// <summary>
    /// Numbering starts at 1, so 0 names no data kind to clear.
    /// </summary>
    public enum ClearDataType : int
    {
        /// <summary>
        /// 单据
        /// </summary>
        Document=1,

        /// <summary>
        ///客户
        /// </summary>
        Customer = 2,

        /// <summary>
        /// 供应商
        /// </summary>
        Supplier = 3,

        /// <summary>
        /// 联系人
        /// </summary>
        Contacts=4,

        /// <summary>
        /// 物料
        /// </summary>
        Items=5,

        /// <summary>
        /// 员工
        /// </summary>
        Staff=6,

        /// <summary>
        /// 消息
        /// </summary>
        Message=7,

        /// <summary>
        /// 登录日志
        /// </summary>
        LoginLog=8,

        /// <summary>
        /// 操作日志
        /// </summary>
        OptLog=9,

        /// <summary>
        /// 草稿
        /// </summary>
        Draft=10,

        /// <summary>
        /// 审批
        /// </summary>
        Approve=11,

        /// <summary>
        /// 公告/共享区/日志/任务清除
        /// </summary>
        OA = 12,

        /// <summary>
        /// IC inquiry data, cleared separately from the document kinds above.
        /// </summary>
        IC_Inquiry = 13
    }
}
