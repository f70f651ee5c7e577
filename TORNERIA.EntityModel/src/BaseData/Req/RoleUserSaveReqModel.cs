/*
 * Pairs one role ID with a list of user signs.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class RoleUserSaveReqModel
    { 
        public int RoleID { get; set; }
        public List<int> UserSigns { get; set; }
    }
}
