namespace TORNERIA.EntityModel.Param.Query
{
    /// <summary>
    /// 查询条件连接方法类型
    /// </summary>
    public enum QueryRelationType
    {
        /// <summary>
        /// 无含义
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 内连接（返回匹配存在的条件内容）
        /// </summary>
        INNER_JOIN = 1,

        /// <summary>
        /// 左连接 （返回匹配存在的条件内容）
        /// </summary>
        LEFT_JOIN = 2,

        /// <summary>
        /// 右连接（返回匹配存在的条件内容）
        /// </summary>
        RIGHT_JOIN = 3,

        /// <summary>
        /// 全连接（返回A与B匹配和不存在的条件内）
        /// </summary>
        FULL_JOIN = 4
    }
}
