namespace TORNERIA.EntityModel.Param.ListReq
{
    /// <summary>
    /// 查询排序方式 Asc = 0, Desc = -1
    /// </summary>
    public enum QuerySortType
    {
        /// <summary>
        /// 升序
        /// </summary>
        Asc = 0,
        /// <summary>
        /// 降序
        /// </summary>
        Desc = -1
    }
}
