/*
 * Matches department visibility entries on their three key fields, DeptCode, ObjType and ObjValue,
 * so lists of entries can be compared by key.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.DB
{
    public class DeptExVisibleCompare : IEqualityComparer<DeptExVisibleDbModel>
    {
        public bool Equals(DeptExVisibleDbModel x, DeptExVisibleDbModel y)
        {
            // Either argument null gives false, even when both are null.
            if (x == null || y == null)
                return false;
            return x.DeptCode == y.DeptCode && x.ObjType == y.ObjType && x.ObjValue == y.ObjValue;
        }

        public int GetHashCode(DeptExVisibleDbModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
