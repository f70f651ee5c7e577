namespace TORNERIA.EntityModel.Business.OA.Comment.Handler
{
    /// <summary>
    /// None is 2, not 0, so a default value means DocEntry.
    /// </summary>
    public enum QuoteTypeEnum
    {
        DocEntry = 0,
        Comment = 1,
        None = 2
    }
}
