/*
 * Requests role changes as roles to add and modify plus IDs to delete; each list starts null.
 */
using TORNERIA.EntityModel.BaseData.DB;
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData.Req
{
    public class RoleSaveReqModel
    {
        public List<RoleDbModel> AddList { get; set; }
        public List<RoleDbModel> ModifyList { get; set; }
        public List<int> DeleteIDs { get; set; }
    }
}
