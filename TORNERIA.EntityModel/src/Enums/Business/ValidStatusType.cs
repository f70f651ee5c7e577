/*
 * Short-backed validity: Available is 0, Unavailable is 1 and Advanced is 2.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    public enum ValidStatusType : Int16
    {
        Available = 0,
        Unavailable = 1,
        Advanced = 2,
    }
}
