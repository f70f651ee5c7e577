/*
 * Short-backed importance filter: -1 turns filtering off, 0 is Normal, and 1 to 3 are the H
 * levels.
 */
using System;

namespace TORNERIA.EntityModel.Business.OA.Read.Req
{
    public enum FilterImportanceType:Int16
    {
        NoFilter=-1,
        Normal=0,
        H1 = 1,
        H2 = 2,
        H3 = 3
    }
}
