namespace TORNERIA.EntityModel.Business.OA.Param
{
    /// <summary>
    /// Schedule search. CurrentPage carries whatever page number the caller sends, with no lower
    /// bound enforced here.
    /// </summary>
    public class SearchScheduleParamModel
    {
        /// <summary>
        /// 查询文本
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// 是否与我相关
        /// </summary>
        public bool IsConcernMe { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage { get; set; }
    }
}
