/*
 * Comment-handler target kind: a document entry (0) or comment and praise (1).
 */
namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    public enum CurrTypeEnum
    {
        DocEntry = 0,
        CommentAndPraise = 1
    }
}
