/*
 * Approval condition source: Query is 1 or DocumentField is 2, with NONE at 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum ApproveCondType
    {
        NONE = 0,
        Query = 1,
        DocumentField = 2,
    }
}
