/*
 * Received-message handling modes 0 to 4; AtAndNotify is a separate value, not a flag combination
 * of OnlyAt and OnlyNotify.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.Business.Message.Queue
{
    public enum ReciveMsgHandlerType
    {
        EqualSender=0,
        OnlyReceive=1,
        OnlyAt=2,
        OnlyNotify=3,
        AtAndNotify=4
    }
}
