/*
 * Condition joiner: And is 1, Or is 2, and NONE is 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum AndOrType
    {
        NONE = 0,
        And = 1,
        Or = 2,
    }
}
