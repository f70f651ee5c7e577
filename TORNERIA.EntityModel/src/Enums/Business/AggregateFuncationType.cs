/*
 * Aggregate functions Sum through Max, valued 1 to 5, with NONE at 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum AggregateFuncationType
    {
        NONE = 0,
        Sum = 1,
        Avg = 2,
        Count = 3,
        Min = 4,
        Max = 5
    }
}
