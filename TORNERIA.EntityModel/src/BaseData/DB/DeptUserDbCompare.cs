/*
 * Treats two department-user links as equal when DeptCode and UserSign match, the same pair that
 * keys the link row.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.DB
{
    public class DeptUserDbCompare : IEqualityComparer<DeptUserDbModel>
    {
        public bool Equals(DeptUserDbModel x, DeptUserDbModel y)
        {
            // Any null argument gives false, including two nulls.
            if (x == null || y == null)
                return false;
            return x.DeptCode == y.DeptCode && x.UserSign == y.UserSign;
        }

        public int GetHashCode(DeptUserDbModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
