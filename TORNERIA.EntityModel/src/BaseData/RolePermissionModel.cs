/*
 * Describes one permission entry of a role: a code with its father code, permission type, menu
 * flag, object, level and group fields.
 */
using System.Collections.Generic;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.BaseData
{
    public class RolePermissionModel
    {
        public int RoleID { get; set; }
        public string Code { get; set; }
        public string FatherCode { get; set; }
        public PermissionType PurviewType { get; set; }
        public bool IsMenu { get; set; }
        /// <summary>
        /// 只有功能才会存在权限对象
        /// </summary>
        public string PurObj { get; set; }
        /// <summary>
        ///一个功能 至少一个权限 最多4个权限
        /// </summary>
        public int Purview { get; set; }
        /// <summary>
        /// Left null unless set.
        /// </summary>
        public List<string> PermissionGroupFields { get; set; }
    }
}
