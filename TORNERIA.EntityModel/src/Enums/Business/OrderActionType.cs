/*
 * Short-backed order actions from Add (0) to Cancel (4); Add is 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum OrderActionType : short
    {
        Add = 0,
        Update = 1,
        Delete = 2,
        Close = 3,
        Cancel = 4,
    }
}
