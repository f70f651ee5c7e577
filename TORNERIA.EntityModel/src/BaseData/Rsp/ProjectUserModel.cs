/*
 * Pairs a project code with a user sign, plus a comparer that matches pairs on both fields.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Rsp
{
    public class ProjectUserModel
    {
        public int PrjCode { get; set; }
        public int UserSign { get; set; }
    }

    public class ProjectUserCompare : IEqualityComparer<ProjectUserModel>
    {
        public bool Equals(ProjectUserModel x, ProjectUserModel y)
        {
            // A null on either side, even both, gives false.
            if (x == null || y == null)
                return false;
            return x.PrjCode == y.PrjCode && x.UserSign == y.UserSign;
        }

        public int GetHashCode(ProjectUserModel obj)
        {
            return obj.ToString().GetHashCode();
        }
    }

}
