/*
 * Maps the role-user link of table T_OPRU, keyed by RoleID plus UserSign, and provides a comparer
 * that matches links on that same pair.
 */
using System;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.DB
{
    [TableInfo("T_OPRU")]
    public class RoleUserDbModel
    {
        [ColumnInfo(PrimaryKey = true)]
        public Int32 RoleID { get; set; }
        [ColumnInfo(PrimaryKey = true)]
        public Int32 UserSign { get; set; }
    }
    public class RoleUserDbCompare : IEqualityComparer<RoleUserDbModel>
    {
        public bool Equals(RoleUserDbModel x, RoleUserDbModel y)
        {
            // Returns false if either link is null, including both.
            if (x == null || y == null)
                return false;
            return x.RoleID == y.RoleID && x.UserSign == y.UserSign;
        }

        public int GetHashCode(RoleUserDbModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
