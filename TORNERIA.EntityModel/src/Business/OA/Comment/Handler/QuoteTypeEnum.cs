/*
 * What a comment quotes; None is 2, not 0, so an unset value reads as DocEntry.
 */
namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    public enum QuoteTypeEnum
    {
        DocEntry = 0,
        Comment = 1,
        None = 2,
        // 移动端代码使用的名称
        Dynamic_Comment = 3,
        Dynamic_WorkFlow = 4,
    }
}
