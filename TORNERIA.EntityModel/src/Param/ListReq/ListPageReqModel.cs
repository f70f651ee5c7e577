/*
 * Paging request that defaults to PageIndex 1 and PageSize 20.
 */
namespace TORNERIA.EntityModel.Param.ListReq
{
    /// <summary>
    /// 分页列表请求
    /// </summary>
    public class ListPageReqModel
    {
        public int PageIndex { get; set; } = 1;

        public int PageSize { get; set; } = 20;
    }
}
