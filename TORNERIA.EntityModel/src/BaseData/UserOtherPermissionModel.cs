/*
 * Describes a user's permission entry with the fields of a role permission, tied to UserSign
 * instead of RoleID.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData
{
    public class UserOtherPermissionModel
    {
        public int UserSign { get; set; }
        public string Code { get; set; }
        public string FatherCode { get; set; }
        /// <summary>
        /// 1 明确授权 2 明确拒绝
        /// </summary>
        public int Purview { get; set; }
        public PermissionType PurviewType { get; set; }
        public bool IsMenu { get; set; }
        /// <summary>
        /// 只有功能才会存在权限对象
        /// </summary>
        public string PurObj { get; set; }
        /// <summary>
        /// Left null unless set.
        /// </summary>
        public List<string> PermissionGroupFields { get; set; }
    }
}
