/*
 * A three-state value stored as short: False 0, True 1, and Ignore 2 as a third state beside them.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum BoolenValueType : short
    {
        False = 0,

        True = 1,

        Ignore = 2
    }
}
