namespace TORNERIA.EntityModel.Enums.Business
{
    /// <summary>
    /// All is -1, for filtering, so it does not clash with NONE at 0.
    /// </summary>
    public enum UserRequestJoinStatus
    {
        All = -1,
        NONE = 0,
        Agreed = 1,
        /// <summary>
        /// 加入黑名单
        /// </summary>
        JoinBlackList = 2,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 3,
    }
}
