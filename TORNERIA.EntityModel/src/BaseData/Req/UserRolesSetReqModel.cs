/*
 * Pairs one user with a list of role IDs.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class UserRolesSetReqModel
    {
        public int UserSign { get; set; }
        public List<int> RoleIDs { get; set; }
    }
}
