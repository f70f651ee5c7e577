/*
 * Bundles role permission entries and user permission entries into one result; both lists start
 * null.
 */
using System.Collections.Generic;

namespace TORNERIA.EntityModel.BaseData
{
    public class UserPermissionModel
    {
        public List<RolePermissionModel> RolePermission { get; set; }
        public List<UserOtherPermissionModel> OtherPermission { get; set; }
    }
}
