/*
 * Names a role-user pair with a company ID; the comparer checks only RoleID and UserSign, so the
 * same pair under two companies counts as equal.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class RoleUserReqModel
    {
        public int RoleID { get; set; }
        public int UserSign { get; set; }

        public int CompanyID { get; set; }
    }
    public class RoleUserReqCompare : IEqualityComparer<RoleUserReqModel>
    {
        public bool Equals(RoleUserReqModel x, RoleUserReqModel y)
        {
            // Null on either side gives false.
            if (x == null || y == null)
                return false;
            return x.RoleID == y.RoleID && x.UserSign == y.UserSign;
        }

        public int GetHashCode(RoleUserReqModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
