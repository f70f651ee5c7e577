/*
 * Short-backed entry type whose only member, ByHand, is 0.
 */
using System;

namespace TORNERIA.EntityModel.Enums.Business
{
    public enum UgpEntryType : Int16
    {
        ByHand = 0
    }
}
