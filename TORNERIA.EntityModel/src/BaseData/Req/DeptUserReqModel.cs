/*
 * Names one user-department pair in a request, with a comparer that matches pairs on UserSign and
 * DeptCode.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class DeptUserReqModel
    {
        public int UserSign { get; set; }
        public string DeptCode { get; set; }
    }
    public class DeptUserReqCompare : IEqualityComparer<DeptUserReqModel>
    {
        public bool Equals(DeptUserReqModel x, DeptUserReqModel y)
        {
            // A null on either side gives false, even when both are null.
            if (x == null || y == null)
                return false;
            return x.DeptCode == y.DeptCode && x.UserSign == y.UserSign;
        }

        public int GetHashCode(DeptUserReqModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
