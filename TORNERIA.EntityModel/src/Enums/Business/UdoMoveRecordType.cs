/*
 * Record navigation target: First through Last are 1 to 4, Current is 5, and NONE is 0.
 */
namespace TORNERIA.EntityModel.Enums.Business
{
    public enum UdoMoveRecordType
    {
        NONE=0,
        First = 1,
        Previous=2,
        Next=3,
        Last=4,
        Current =5
    }
}
